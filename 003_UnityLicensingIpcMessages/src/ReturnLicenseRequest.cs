/*
 * Request tagged ReturnLicenseRequest whose only payload is an AccessToken string, null until set.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnLicenseRequest : Message
    {
        public const string RequestMessageType = "ReturnLicenseRequest";

        public ReturnLicenseRequest() : base(RequestMessageType)
        {
        }

        public string AccessToken { get; set; }
        
    }
}
