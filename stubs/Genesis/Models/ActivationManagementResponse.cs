// Replacement for the outside licensing-API model ActivationManagementResponse (Unity.Licensing.Genesis.Models):
// one result per seat of an activation-management request.
using System.Collections.Generic;

namespace Unity.Licensing.Genesis.Models
{
    public class ActivationManagementResponse
    {
        public IEnumerable<SeatManagementResult> Results { get; set; }
    }
}
