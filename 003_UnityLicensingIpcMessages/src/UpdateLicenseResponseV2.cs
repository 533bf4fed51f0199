/*
 * Response tagged UpdateLicenseResponseV2, built on MultiStatusResponse with SubStatus entries; it
 * adds no members of its own.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class UpdateLicenseResponseV2 : MultiStatusResponse<SubStatus>
    {
        public const string ResponseMessageType = "UpdateLicenseResponseV2";

        public UpdateLicenseResponseV2()
            : base(ResponseMessageType)
        {
        }
    }
}
