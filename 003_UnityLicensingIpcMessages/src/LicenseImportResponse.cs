/*
 * Response tagged LicenseImportResponse with no fields beyond the base code and status.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class LicenseImportResponse : Response
    {
        public const string ResponseMessageType = "LicenseImportResponse";

        public LicenseImportResponse()
            : base(ResponseMessageType)
        {
        }
    }
}
