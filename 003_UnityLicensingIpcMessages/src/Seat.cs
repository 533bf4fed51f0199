/*
 * Plain data record for one seat in GetSeatsResponse; start and end dates are carried as strings,
 * not parsed, and ActivationsLeft is a long.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public class Seat
    {
        public string SeatId { get; set; }
        public string SubscriptionName { get; set; }
        public string OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long ActivationsLeft { get; set; }
        public bool IsActivatedOnThisMachine { get; set; }
    }
}
