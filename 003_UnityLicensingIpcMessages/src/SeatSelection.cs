/*
 * Selects seats either all at once or by id; the private constructor makes outside code use
 * AllSeats or FromSeats.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class SeatSelection
    {
        /// <summary>
        /// Just Flag in DTO
        /// </summary>
        public bool All { get; set; }

        public ICollection<string> Ids { get; set; }

        private SeatSelection()
        {
            
        }
        
        public static SeatSelection AllSeats()
        {
            return new SeatSelection {All = true};
        }
        
        /// <summary>
        /// Ids is the passed array itself; calling with no arguments gives an empty array.
        /// </summary>
        public static SeatSelection FromSeats(params string[] seatIds)
        {
            return new SeatSelection {All = false, Ids = seatIds};
        }
    }
}
