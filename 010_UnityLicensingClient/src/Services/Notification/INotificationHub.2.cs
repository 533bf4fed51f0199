using System;
using System.Threading.Tasks;
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Ipc.Notifications;

namespace Unity.Licensing.Client.Services.Notification
{
    /// <summary>
    /// Tracks connected clients, raises ClientConnected with each client's pipe context and sends
    /// typed notifications, optionally to one target pipe.
    /// </summary>
    public interface INotificationHub
    {
        event EventHandler<IPipeContext> ClientConnected;
        int ClientCount { get; }

        void ConnectClient(object sender, IPipeHandler pipeHandler);
        void DisconnectClient(object sender, IPipeHandler pipeHandler);

        /// <summary>
        /// The type parameter is restricted to Notification subtypes; the target pipe is optional.
        /// </summary>
        Task SendNotification<TNotification>(TNotification notification, IPipeContext optionalTargetPipe = null)
            where TNotification : Ipc.Notifications.Notification;
    }
}
