/*
 * Request tagged SerialNumberValidationRequest carrying the Serial string to check, null until
 * set.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class SerialNumberValidationRequest : Message
    {
        public const string RequestMessageType = "SerialNumberValidationRequest";

        public SerialNumberValidationRequest() : base(RequestMessageType)
        {
        }

        public string Serial { get; set; }
    }
}
