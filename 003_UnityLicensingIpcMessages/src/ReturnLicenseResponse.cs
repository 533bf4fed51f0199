/*
 * Response tagged ReturnLicenseResponse, adding nothing to the base code and status.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnLicenseResponse : Response
    {
        public const string ResponseMessageType = "ReturnLicenseResponse";

        public ReturnLicenseResponse() : base(ResponseMessageType)
        {
        }
    }
}
