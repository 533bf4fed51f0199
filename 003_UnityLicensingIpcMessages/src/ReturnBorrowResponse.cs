/*
 * Response tagged ReturnBorrowResponse, adding nothing to the base code and status.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnBorrowResponse : Response
    {
        public const string ResponseMessageType = "ReturnBorrowResponse";

        public ReturnBorrowResponse() : base(ResponseMessageType)
        {
        }
    }
}
