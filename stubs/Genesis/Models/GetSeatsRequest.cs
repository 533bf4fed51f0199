// Replacement for the outside licensing-API model GetSeatsRequest (Unity.Licensing.Genesis.Models): the
// organization whose seats are asked for.
namespace Unity.Licensing.Genesis.Models
{
    public class GetSeatsRequest
    {
        public string OrgId { get; set; }
    }
}
