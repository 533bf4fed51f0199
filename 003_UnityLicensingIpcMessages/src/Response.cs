namespace Unity.Licensing.Ipc.Messages
{
    public class Response : Message
    {
        /// <summary>
        /// Http status code or similar
        /// </summary>
        public int ResponseCode { get; set; }

        /// <summary>
        /// Content status string, brief description
        /// </summary>
        public string ResponseStatus { get; set; }

        /// <summary>
        /// Public rather than protected, so a bare Response can be built with any message type
        /// string.
        /// </summary>
        public Response(string messageType)
            : base(messageType)
        {
            
        }
    }
}
