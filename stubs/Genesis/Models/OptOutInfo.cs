// Replacement for the outside sign-in service model of a user's analytics opt-out status
// (Unity.Licensing.Genesis.Models), as IGenesisClient.GetIrsOptOutStatus reads it.
namespace Unity.Licensing.Genesis.Models
{
    public class OptOutInfo
    {
        public bool OptOutStatus { get; set; }
    }
}
