/*
 * Status entry that adds a SeatId to the inherited SubStatus fields.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class SeatManagementResult : SubStatus
    {
        public string SeatId { get; set; }
    }
}
