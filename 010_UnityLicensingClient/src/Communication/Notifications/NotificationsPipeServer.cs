/*
 * Pipe server for the notification channel. Its default pipe name is the main server's default
 * with "-notifications" appended, and its pipes are opened in both directions.
 */
using System.IO.Pipes;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.Client.Communication.Notifications
{
    public class NotificationsPipeServer : MultiClientPipeServerBase
    {
        public static readonly string DefaultPipeName = MultiClientPipeServer.DefaultPipeName + "-notifications";

        protected override string GetDefaultPipeName { get; } = DefaultPipeName;

        public NotificationsPipeServer(ILogger<NotificationsPipeServer> logger, string pipeName,
            IPipeHandlerFactory pipeHandlerFactory, int maxConnections = 20) :
            base(logger, pipeName, pipeHandlerFactory, maxConnections)
        {
        }

        /// <summary>
        /// InOut lets the handler read to detect disconnects while it writes notifications.
        /// </summary>
        protected override PipeDirection PipeDirection => PipeDirection.InOut;
    }
}
