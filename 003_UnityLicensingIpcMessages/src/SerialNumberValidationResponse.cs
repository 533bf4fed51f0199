/*
 * Response tagged SerialNumberValidationResponse; IsValid sits alongside the base code and status
 * and defaults to false.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class SerialNumberValidationResponse : Response
    {
        public const string ResponseMessageType = "SerialNumberValidationResponse";

        public SerialNumberValidationResponse() : base(ResponseMessageType)
        {
        }

        public bool IsValid { get; set; }
    }
}
