// Replacement for the outside sign-in service model of the signed-in user (Unity.Licensing.Genesis.Models),
// as IGenesisClient.GetUserInfo reads it; ForeignKey identifies the user to the opt-out lookup.
namespace Unity.Licensing.Genesis.Models
{
    public class UserInfo
    {
        public string ForeignKey { get; set; }
    }
}
