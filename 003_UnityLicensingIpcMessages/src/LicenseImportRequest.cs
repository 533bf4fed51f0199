namespace Unity.Licensing.Ipc.Messages
{
    public class LicenseImportRequest : Message
    {
        public const string RequestMessageType = "LicenseImportRequest";

        
        /// <summary>
        /// Path to license file to activate
        /// </summary>
        public string LicensePath { get; set; }

        public LicenseImportRequest() : base(RequestMessageType)
        {
        }
    }
}
