// Replacement for the outside licensing-API model ActivationManagementRequest (Unity.Licensing.Genesis.Models):
// the seats whose activation on this machine is to be removed.
namespace Unity.Licensing.Genesis.Models
{
    public class ActivationManagementRequest
    {
        public SeatSelection Deactivate { get; set; }
    }
}
