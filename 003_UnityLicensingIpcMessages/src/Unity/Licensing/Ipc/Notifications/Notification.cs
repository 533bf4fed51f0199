using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Ipc.Notifications
{
    /// <summary>
    /// A message the client service pushes to connected clients unasked; each kind names itself by
    /// its NotificationMessageType.
    /// </summary>
    public abstract class Notification : Message
    {
        protected Notification(string messageType)
            : base(messageType)
        {
        }
    }
}
