using Microsoft.Extensions.Logging;
using Unity.Licensing.Ipc;

namespace Unity.Licensing.Client.Communication;

internal abstract class PipeHandler : IPipeHandler
{
    /// <summary>
    ///     The logger used to log messages
    /// </summary>
    protected readonly ILogger m_Log;

    /// <summary>
    /// Context associated with this <see cref="IPipeHandler"/> 
    /// </summary>
    public IPipeContext PipeContext { get; } = new PipeContext();
    
    /// <summary>
    ///     Instantiate the PipeHandler
    /// </summary>
    protected PipeHandler(ILogger logger, Stream pipeStream)
    {
        m_Log = logger;
        m_PipeStream = pipeStream ?? throw new ArgumentNullException(nameof(pipeStream));

        m_Log.LogInformation("new pipe session: {PipeContext.SessionId}", PipeContext.SessionId);
        // Counts requests received in this session. It is incremented before each message is
        // handled, so the first request is number 1.
        RequestNumber = 0;
    }

    protected int RequestNumber { get; private set; }

    /// <summary>
    /// Starts accepting ipc messages from client
    /// </summary>
    /// <param name="cancellationToken">the token for cancellation.</param>
    public async Task StartAcceptRequests(CancellationToken cancellationToken = default)
    {
        m_Log.LogInformation("Start accepting requests");
        try
        {
            await foreach (var message in m_PipeStream.GetMessagesAsync(cancellationToken))
            {
                // Stops at the next message once cancellation is requested, even if the enumerator
                // did not throw.
                if (cancellationToken.IsCancellationRequested) break;
                RequestNumber++;
                // Messages are handled one at a time, in order. The next message is not read until
                // HandleRequest returns.
                HandleRequest(message);
            }
            
            // Also logged when the loop ended because of cancellation, not only when the client
            // disconnected.
            m_Log.LogInformation("Detected client disconnect");
        }
        // In case of a broken pipe after the manager closes (ObjectDisposedException happens on Windows, IOException on Unix)
        catch (Exception e) when (e is IOException or ObjectDisposedException)
        {
            m_Log.LogError(e, "Caught exception {ErrorType} while waiting for client requests, stream must have been disposed of by the server", e.GetType().Name);
        }
        catch (Exception e)
        {
            m_Log.LogError(e, "Caught unexpected exception {ErrorType} while waiting for client requests", e.GetType().Name);
        }

        m_Log.LogInformation("End accepting requests");
    }

    /// <summary>
    ///     Handle Incoming the request from the client
    /// </summary>
    /// <param name="messageBytes">The request in raw bytes</param>
    public abstract void HandleRequest(byte[] messageBytes);

    /// <summary>
    ///     Sends a message to the client
    /// </summary>
    /// <param name="responseBuffer">The entire message buffer (raw bytes)</param>
    /// <param name="offset">the offset in the buffer</param>
    /// <param name="count">the amount of bytes to send</param>
    /// <remarks>
    /// If you want to send the whole buffer simply do SendMessage(messageBuffer); offset = 0 and count = messageBuffer.Length
    /// </remarks>
    public void SendMessage(byte[] responseBuffer, int offset=0, int? count=null)
    {
        // With count omitted, the rest of the buffer is sent from the given offset. Write passes
        // index and length through unchanged as offset and length.
        Write(responseBuffer, offset, count ?? responseBuffer.Length - offset);
    }

    /// <summary>
    ///     Sends a message to the client asynchronously
    /// </summary>
    /// <param name="messageBytes">The entire message buffer (raw bytes)</param>
    /// <param name="offset">the offset in the buffer</param>
    /// <param name="count">the amount of bytes to send</param>
    /// <remarks>
    /// If you want to send the whole buffer simply do SendMessage(messageBuffer); offset = 0 and count = messageBuffer.Length
    /// </remarks>
    public Task SendMessageAsync(byte[] messageBytes, int offset=0, int? count=null)
    {
        return WriteAsync(messageBytes, offset, count ?? messageBytes.Length - offset);
    }

    private readonly Stream m_PipeStream;

    private void Write(byte[] buffer, int index, int length)
    {
        if (m_Log.IsEnabled(LogLevel.Debug))
        {
            m_Log.LogDebug("Sending {ContentLength} bytes to client ...", length);
        }

        m_PipeStream.WriteMessage(buffer, index, length);

        if (m_Log.IsEnabled(LogLevel.Debug))
        {
            m_Log.LogDebug("{ContentLength} bytes sent to client ", length);
        }
    }

    private async Task WriteAsync(byte[] buffer, int index, int length)
    {
        if (m_Log.IsEnabled(LogLevel.Debug))
        {
            m_Log.LogDebug("Sending {ContentLength} bytes to client (async) ...", length);
        }
        await m_PipeStream.WriteMessageAsync(buffer, index, length);
        if (m_Log.IsEnabled(LogLevel.Debug))
        {
            m_Log.LogDebug("{ContentLength} bytes sent to client (async)", length);
        }
    }

    /// <inheritdoc />
    public void Dispose()
    {
        try
        {
            // Dispose swallows and logs every exception. Because of this it can be called more
            // than once, as the server does, without throwing.
            m_Log.LogInformation("Disposing named pipe");
            m_PipeStream.Dispose();
        }
        catch (Exception e)
        {
            m_Log.LogWarning(e, "Exception caught while disposing client stream");
        }
    }
}
