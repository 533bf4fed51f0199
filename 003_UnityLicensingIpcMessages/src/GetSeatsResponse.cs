/*
 * Response tagged GetSeatsResponse carrying Seat records; Seats is not initialised, so it is null
 * until the sender assigns it.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class GetSeatsResponse : Response
    {
        public const string ResponseMessageType = "GetSeatsResponse";
        public ICollection<Seat> Seats { get; set; }
  
        public GetSeatsResponse() : base(ResponseMessageType)
        {
        }
    }
}
