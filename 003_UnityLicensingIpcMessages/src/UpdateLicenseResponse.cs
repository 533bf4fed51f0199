/*
 * Response tagged UpdateLicenseResponse, adding nothing beyond the base code and status.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class UpdateLicenseResponse : Response
    {
        public const string ResponseMessageType = "UpdateLicenseResponse";

        public UpdateLicenseResponse()
            : base(ResponseMessageType)
        {
        }
    }
}
