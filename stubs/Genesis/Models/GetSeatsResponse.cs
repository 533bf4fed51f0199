// Replacement for the outside licensing-API model GetSeatsResponse (Unity.Licensing.Genesis.Models): the
// seats the licensing API lists, each kept as the JSON object it sent.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Unity.Licensing.Genesis.Models
{
    public class GetSeatsResponse
    {
        public IList<JObject> Seats { get; set; }
    }
}
