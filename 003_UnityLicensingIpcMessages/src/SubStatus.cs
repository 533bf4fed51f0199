namespace Unity.Licensing.Ipc.Messages
{
    /// <summary>
    /// The status of one item of a multi-status response.
    /// </summary>
    public class SubStatus
    {
        public string Id { get; set; }

        public int StatusCode { get; set; }

        public string Message { get; set; }
    }
}
