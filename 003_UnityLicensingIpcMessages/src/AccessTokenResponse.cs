/*
 * Declares the access-token response, which passes its message-type string to the Response base
 * constructor.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class AccessTokenResponse : Response
    {
        public const string ResponseMessageType = "AccessTokenResponse";

        public AccessTokenResponse() : base(ResponseMessageType)
        {
        }
    }
}
