/*
 * Response tagged ManualLicenseActivationResponse that adds a FilePath string to the base code and
 * status; FilePath stays null until set.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ManualLicenseActivationResponse : Response
    {
        public const string ResponseMessageType = "ManualLicenseActivationResponse";

        public ManualLicenseActivationResponse() : base(ResponseMessageType)
        {
        }

        public string FilePath { get; set; }
    }
}
