/*
 * Tracks connected pipe clients and their count, and sends any Notification subtype
 * asynchronously. Connect and disconnect use an event-handler signature.
 */
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Ipc.Notifications;

namespace Unity.Licensing.Client.Services.Notification
{
    public interface INotificationHub
    {
        int ClientCount { get; }
        void ConnectClient(object sender, IPipeHandler pipeHandler);
        void DisconnectClient(object sender, IPipeHandler pipeHandler);

        Task SendNotification<TNotification>(TNotification notification) where TNotification : Notification;
    }
}
