/*
 * Request tagged ULFActivationRequest whose only payload is a Serial string, null until set.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ULFActivationRequest : Message
    {
        public const string RequestMessageType = "ULFActivationRequest";

        public ULFActivationRequest() : base(RequestMessageType)
        {
        }

        public string Serial { get; set; }
    }
}
