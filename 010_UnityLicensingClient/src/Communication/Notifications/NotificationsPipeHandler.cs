/*
 * Holds one client's notification pipe, which is used to push messages out rather than to answer
 * requests. StartAcceptRequests only reads and discards incoming bytes, so it notices when the
 * client closes the pipe or the service is cancelled. Sends are skipped while the pipe is
 * disconnected, and their write errors are logged instead of thrown. Each handler carries its own
 * fresh PipeContext.
 */
using System;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Ipc;

namespace Unity.Licensing.Client.Communication.Notifications
{
    public sealed class NotificationsPipeHandler : IPipeHandler
    {
        readonly PipeStream m_PipeStream;
        readonly ILogger m_Log;

        public NotificationsPipeHandler(ILogger logger, PipeStream pipeStream)
        {
            m_Log = logger;
            m_PipeStream = pipeStream ?? throw new ArgumentNullException(nameof(pipeStream));
        }

        public async Task StartAcceptRequests(CancellationToken cancellationToken = default)
        {
            // Incoming data is never interpreted; the buffer only gives ReadAsync somewhere to put
            // it.
            var buffer = new byte[4096];
            try
            {
                while (!cancellationToken.IsCancellationRequested && m_PipeStream.IsConnected)
                {
                    // The 100 ms delay paces the loop. Cancellation during the delay or the read
                    // ends the loop through OperationCanceledException.
                    await Task.Delay(100, cancellationToken);
                    var bytesRead = await m_PipeStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken);
                    // A zero-byte read means the client closed its end, which ends the loop.
                    if (bytesRead == 0)
                    {
                        break;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // When we are stopping the service this is normal and can be ignored
            }
        }

        public void SendMessage(byte[] responseBuffer, int offset = 0, int? count = null)
        {
            // Writes to a disconnected pipe are dropped silently and the caller is not told.
            if (!m_PipeStream.IsConnected)
            {
                return;
            }

            try
            {
                // Failures are logged and swallowed, so the caller never sees an exception from a
                // write.
                m_PipeStream.WriteMessage(responseBuffer, offset, count);
            }
            catch (Exception e)
            {
                m_Log.LogError(e, "An error occured while sending notification to client");
            }
        }
        
        public async Task SendMessageAsync(byte[] messageBytes, int offset = 0, int? count = null)
        {
            if (!m_PipeStream.IsConnected)
            {
                return;
            }

            try
            {
                // Same rule as the synchronous send: errors are logged, never rethrown.
                await m_PipeStream.WriteMessageAsync(messageBytes, offset, count);
            }
            catch (Exception e)
            {
                m_Log.LogError(e, "An error occured while sending async notification to client");
            }
        }

        public void Dispose()
        {
            try
            {
                // Disposal errors are logged as warnings and not rethrown.
                m_PipeStream.Dispose();
            }
            catch (Exception e)
            {
                m_Log.LogWarning(e, "Exception caught while disposing client stream");
            }
        }

        /// <summary>
        /// A new context per handler; nothing in this class updates it.
        /// </summary>
        public IPipeContext PipeContext { get; } = new PipeContext();
    }
}
