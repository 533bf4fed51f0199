namespace Unity.Licensing.Ipc.Messages
{
    public class HandshakeRequest : Message
    {
        /// <summary>
        /// Every request and response identifies itself by a constant string like this one, passed
        /// into the base constructor.
        /// </summary>
        public const string RequestMessageType = "HandshakeRequest";
        
        /// <summary>
        /// Client <see cref="Ipc.Protocol"/> version. This is used to advertise the verion of
        /// the Ipc Protocol client will use
        /// </summary>
        public string ProtocolVersion { get; set; }
        
        /// <summary>
        /// Client side application identifier. Can be nulll or empty and not used by
        /// server. This will be printed in server logs and may be printed in exprot
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// Can be used to identify the provided response with the one of the requests. This is
        /// typically a session id advertised by a connecting client. For resource side debugging.
        /// </summary>
        public string ExternalCorrelationId { get; set; }
        
        /// <summary>
        /// The message type string is fixed to RequestMessageType, so any renaming of the constant
        /// must match on the other side.
        /// </summary>
        public HandshakeRequest() : base(RequestMessageType)
        {
        }
    }
}
