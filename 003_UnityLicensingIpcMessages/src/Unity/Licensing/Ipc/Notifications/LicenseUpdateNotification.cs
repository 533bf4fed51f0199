/*
 * Declares the licence-update notification, which passes its type string to the Notification base
 * and carries details naming an entitlement group, product, update type and reason.
 */
namespace Unity.Licensing.Ipc.Notifications
{
    public class LicenseUpdateNotification : Notification
    {
        public const string NotificationMessageType = "LicenseUpdateNotification";

        public LicenseUpdateNotification() : base(NotificationMessageType)
        {
        }

        public LicenseUpdateNotificationDetails[] Details { get; set; }
    }

    public class LicenseUpdateNotificationDetails
    {
        public string EntitlementGroupId { get; set; }
        public string ProductName { get; set; }
        public string UpdateType { get; set; }
        public string Reason { get; set; }
    }
}
