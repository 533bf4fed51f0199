/*
 * Tracks the connected pipe handlers and sends each notification out to them. ConnectClient and
 * DisconnectClient add and remove handlers in a concurrent dictionary that serves as a set.
 * SendNotification serializes the notification once and picks either every current client or only
 * those whose PipeContext is the given target. It then sends the same bytes to all of them at the
 * same time.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Ipc;

namespace Unity.Licensing.Client.Services.Notification
{
    /// <summary>
    /// Keeps the connected notification pipes and sends each notification to all of them, or to one target.
    /// </summary>
    internal class NotificationHub : INotificationHub
    {
        readonly ILogger<NotificationHub> m_Logger;
        readonly ISerializer m_Serializer;
        /// <summary>
        /// The byte value is never read. Adding a handler that is already present leaves the set
        /// unchanged.
        /// </summary>
        readonly ConcurrentDictionary<IPipeHandler, byte> m_Clients = new ConcurrentDictionary<IPipeHandler, byte>();

        public NotificationHub(ILogger<NotificationHub> logger, ISerializer serializer)
        {
            m_Logger = logger;
            m_Serializer = serializer;
        }

        public event EventHandler<IPipeContext> ClientConnected;

        public int ClientCount => m_Clients.Count;

        public void ConnectClient(object sender, IPipeHandler pipeHandler)
        {
            m_Clients.TryAdd(pipeHandler, byte.MinValue);
            // This fires even when TryAdd found the handler already registered, and the hub, not
            // the given sender, is passed as sender.
            ClientConnected?.Invoke(this, pipeHandler.PipeContext);
        }

        public void DisconnectClient(object sender, IPipeHandler pipeHandler)
        {
            m_Clients.TryRemove(pipeHandler, out _);
        }

        public async Task SendNotification<TNotification>(TNotification notification, IPipeContext optionalTargetPipe = null)
            where TNotification : Ipc.Notifications.Notification
        {
            // Serialized once for every receiver.
            var notificationBytes = m_Serializer.Serialize(notification);
            // ToList takes a snapshot, so a client that connects or disconnects during this send
            // does not change this receiver list.
            var receivers = m_Clients.Keys
                .Where(client => optionalTargetPipe is null || client.PipeContext == optionalTargetPipe)
                .ToList();

            m_Logger.LogInformation("Sending {NotificationType} to {ReceiverCount} client(s)", notification.MessageType, receivers.Count);
            // With no receivers this completes at once. If any send task faults, the await
            // rethrows one of its exceptions, but only after all sends have finished.
            await Task.WhenAll(receivers.Select(client => client.SendMessageAsync(notificationBytes)));
        }
    }
}
