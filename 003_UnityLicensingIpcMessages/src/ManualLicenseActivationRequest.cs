/*
 * Request tagged ManualLicenseActivationRequest carrying a product name, a product version and a
 * file path, all plain strings that stay null until set.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ManualLicenseActivationRequest : Message
    {
        public const string RequestMessageType = "ManualLicenseActivationRequest";

        public ManualLicenseActivationRequest() : base(RequestMessageType)
        {
        }

        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string FilePath { get; set; }
    }
}
