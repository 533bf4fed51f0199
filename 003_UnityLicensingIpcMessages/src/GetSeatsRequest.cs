/*
 * Request tagged GetSeatsRequest whose only payload is orgId, which is null until a caller sets
 * it.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class GetSeatsRequest : Message
    {
        public const string RequestMessageType = "GetSeatsRequest";

        public string orgId { get; set; }
        public GetSeatsRequest() : base(RequestMessageType)
        {
        }
    }
}
