namespace Unity.Licensing.Ipc.Messages
{
    public class AccessTokenRequest : Message
    {
        public const string RequestMessageType = "AccessTokenRequest";

        public AccessTokenRequest() : base(RequestMessageType)
        {
        }

        /// <summary>
        /// The access token; empty when the user signed out.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Expiration time in seconds since the Unix epoch.
        /// </summary>
        public double Expiration { get; set; }
    }
}
