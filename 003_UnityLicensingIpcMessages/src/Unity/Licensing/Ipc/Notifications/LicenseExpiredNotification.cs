/*
 * Declares the licence-expired notification, which passes its type string to the Notification base
 * and carries an array of details, each naming an entitlement group and product, a reason and an
 * end date.
 */
namespace Unity.Licensing.Ipc.Notifications
{
    public class LicenseExpiredNotification : Notification
    {
        public const string NotificationMessageType = "LicenseExpiredNotification";

        public LicenseExpiredNotification() : base(NotificationMessageType)
        {
        }

        public LicenseExpiredNotificationDetails[] Details { get; set; }
    }

    public class LicenseExpiredNotificationDetails
    {
        public string EntitlementGroupId { get; set; }
        public string ProductName { get; set; }
        public string Reason { get; set; }

        /// <summary>
        /// ISO-8601 UTC date.
        /// </summary>
        public string EndDate { get; set; }
    }
}
