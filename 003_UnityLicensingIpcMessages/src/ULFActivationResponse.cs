/*
 * Response tagged ULFActivationResponse with no fields beyond the base code and status.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ULFActivationResponse : Response
    {
        public const string ResponseMessageType = "ULFActivationResponse";

        public ULFActivationResponse()
            : base(ResponseMessageType)
        {
        }
    }
}
