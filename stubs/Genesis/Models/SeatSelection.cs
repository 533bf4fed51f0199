// Replacement for the outside licensing-API model SeatSelection (Unity.Licensing.Genesis.Models): the
// seats a seat-management request applies to, either all or the given ids.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Unity.Licensing.Genesis.Models
{
    public class SeatSelection
    {
        [JsonConstructor]
        private SeatSelection()
        {
        }

        public bool All { get; set; }

        public ICollection<string> Ids { get; set; }

        public static SeatSelection FromSeats(params string[] seatIds)
        {
            return new SeatSelection { All = false, Ids = seatIds };
        }
    }
}
