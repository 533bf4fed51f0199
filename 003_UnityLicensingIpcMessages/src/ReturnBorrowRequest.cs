/*
 * Request tagged ReturnBorrowRequest carrying a lease token and a flag; IsFloatingFallbackRequired
 * defaults to false and LeaseToken to null.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnBorrowRequest : Message
    {
        public const string RequestMessageType = "ReturnBorrowRequest";

        public ReturnBorrowRequest() : base(RequestMessageType)
        {
        }

        public bool IsFloatingFallbackRequired { get; set; }

        public string LeaseToken { get; set; }
    }
}
