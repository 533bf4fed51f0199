/*
 * Builds notification pipe servers the same way the main factory builds request servers, but with
 * a scoped NotificationsPipeHandler per client. Connect and disconnect events are wired to the
 * notification hub, so the hub learns of each client that connects and of its departure. The
 * factory keeps no reference to the servers it creates.
 */
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Services.Notification;

namespace Unity.Licensing.Client.Communication.Notifications
{
    /// <summary>
    /// Factory for creating the NotificationsPipeServer instances
    /// </summary>
    internal class NotificationsPipeServerFactory : IMultiClientPipeServerFactory<NotificationsPipeServer>
    {
        readonly ScopedPipeHandlerFactory<NotificationsPipeHandler> m_PipeHandlerFactory;
        readonly INotificationHub m_NotificationHub;
        readonly ILoggerFactory m_LoggerFactory;

        public NotificationsPipeServerFactory(
            ScopedPipeHandlerFactory<NotificationsPipeHandler> pipeHandlerFactory,
            INotificationHub notificationHub,
            ILoggerFactory loggerFactory)
        {
            m_PipeHandlerFactory = pipeHandlerFactory;
            m_NotificationHub = notificationHub;
            m_LoggerFactory = loggerFactory;
        }

        public NotificationsPipeServer Create(string pipeName, int maxConnections = 20)
        {
            var server = new NotificationsPipeServer(m_LoggerFactory.CreateLogger<NotificationsPipeServer>(), pipeName, m_PipeHandlerFactory, maxConnections);
            server.PipeConnected += m_NotificationHub.ConnectClient;
            server.PipeDisconnected += m_NotificationHub.DisconnectClient;
            return server;
        }
    }
}
