using System.Collections.Concurrent;
using System.IO.Pipes;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Platform;

namespace Unity.Licensing.Client;

/// <summary>
/// Named Pipe Server base implementation that supports multiple connections
/// </summary>
public abstract class MultiClientPipeServerBase : IDisposable
{
    /// <summary>
    /// Runs once per process, before the first instance is built. With 50 worker threads per core
    /// ready, each long-running accept loop and its blocking wait on non-Windows systems get a
    /// thread without pool growth delays; for example, 8 cores give 400 workers and 8 I/O threads.
    /// </summary>
    static MultiClientPipeServerBase()
    {
        // Raise the number of threads that dotnetcore will spawn up at the start to nproc (Cores) * 50.
        ThreadPool.SetMinThreads(50 * Environment.ProcessorCount, Environment.ProcessorCount);
    }

    /// <summary>
    /// Start blocks on this until the first listener has created its pipe instance. The finally
    /// block in StartServerTaskAsync also sets it, so Start still returns if that listener fails.
    /// </summary>
    private readonly ManualResetEvent m_WaitingForConnection = new(false);

    private const int k_PipeServerBufferSize = 16384;

    private string m_IpcServerType = "Unknown";

    private readonly string m_PipeName;

    private readonly IPipeHandlerFactory m_PipeHandlerFactory;

    private readonly int m_MaxConnections;

    private long m_PipeNumber;

    /// <summary>
    /// Counts listeners, including the one still waiting for a client, so at any moment it is one
    /// more than the number of connected clients.
    /// </summary>
    private int m_ConnectionCount;

    private ConcurrentDictionary<long, PipeConnection> m_ActiveConnections = new();

    internal CancellationTokenSource m_CancelServer = new();

    /// <summary>
    /// Gets the pipe's direction.
    /// </summary>
    protected abstract PipeDirection PipeDirection { get; }

    /// <summary>
    ///     The logger used to log messages
    /// </summary>
    protected ILogger Log { get; }

    /// <summary>
    /// Gets the current connection count.
    /// </summary>
    internal int ConnectionCount => Interlocked.CompareExchange(ref m_ConnectionCount, 0, 0);

    /// <summary>
    /// Triggered when a new connection is made.
    /// </summary>
    public event EventHandler<IPipeHandler> PipeConnected;

    /// <summary>
    /// Triggered when a connection is closed
    /// </summary>
    public event EventHandler<IPipeHandler> PipeDisconnected;

    internal void OnPipeConnected(IPipeHandler pipeHandler) => PipeConnected?.Invoke(this, pipeHandler);

    internal void OnPipeDisconnected(IPipeHandler pipeHandler) => PipeDisconnected?.Invoke(this, pipeHandler);

    /// <summary>
    /// Gets the default pipe's name.
    /// Should be overridden for multiple types of servers.
    /// </summary>
    protected virtual string GetDefaultPipeName { get; }

     /// <summary>
     ///     Instantiates a MultiClientPipeServerBase object
     /// </summary>
     /// <param name="logger">A Logger instance.</param>
     /// <param name="pipeName">The named pipe name ("--" is not supported in this name on Windows)</param>
     /// <param name="pipeHandlerFactory">An <see cref="IPipeHandlerFactory"/> for handling pipes connections</param>
     /// <param name="maxConnections">
     ///     The maximum number of clients that can connect to this named pipe.
     ///     + 1 will be added by default for 1 "system" instance to prevent collision of instances.
     /// </param>
    protected MultiClientPipeServerBase(ILogger logger, string pipeName, IPipeHandlerFactory pipeHandlerFactory, int maxConnections = 20)
    {
        Type type = this.GetType();
        if (type != null)
        {
            Log = logger;
            this.m_IpcServerType = type.Name;
        }

        if (string.IsNullOrWhiteSpace(pipeName))
        {
            throw new ArgumentNullException("pipeName");
        }

        if (pipeHandlerFactory == null)
        {
            throw new ArgumentNullException("pipeHandlerFactory");
        }

        if (maxConnections <= 0)
        {
            throw new ArgumentException("maxConnections should be greater than 0");
        }

        m_PipeName = pipeName;
        m_PipeHandlerFactory = pipeHandlerFactory;
        // The extra slot is for the pending listener: with 20 requested, the pipe allows 21
        // instances, so 20 clients can be connected while one more instance waits.
        m_MaxConnections = maxConnections + 1;
    }

    /// <summary>
    ///     Starts listening to new connections to the named pipe
    /// </summary>
    /// <exception cref="InvalidOperationException"> named pipe already exists</exception>
    public void Start()
    {
        Log.LogInformation($"Starting named pipe server (on thread: {Thread.CurrentThread.ManagedThreadId})");
        var pipeFullPath = PlatformHelper.GetPipeFullPath(m_PipeName);

        bool exists = PlatformHelper.PipeIsAlreadyOpened(m_PipeName);
        // A non-short-circuit AND, so the existence check always runs; only on Windows does an
        // open pipe stop the start.
        if(PlatformHelper.RuntimeInfo.IsWindows & exists)
        {
            throw new InvalidOperationException("Named pipe " + m_PipeName + " already exists");
        }

        // On Unix the pipe is backed by a socket file that outlives its process. A leftover file
        // would stop the new server from binding, so it is removed first.
        if (!PlatformHelper.RuntimeInfo.IsWindows)
        {
            try
            {
                File.Delete(pipeFullPath);
            }
            finally
            {
                if (File.Exists(pipeFullPath))
                {
                    Log.LogWarning($"{m_PipeName} still exists after delete attempt");
                }
            }
        }

        ListenToConnection(m_CancelServer.Token);
        m_WaitingForConnection.WaitOne();
        Log.LogInformation("Named pipe server started");
        
        // Sent only after the first listener is ready, so a start-up that throws sends no
        // listening event.
        LicensingClientAnalytics.SendIpcStartListeningEvent(m_IpcServerType, IsOnPrimaryChannel());
    }

    /// <summary>
    /// Returns true if the implementation is registered on the primary channel
    /// </summary>
    /// <returns></returns>
    public bool IsOnPrimaryChannel()
    {
        // The comparison is case-insensitive under the current culture, so a name that differs
        // only in case from the default still counts as the primary channel.
        return m_PipeName.Equals(GetDefaultPipeName, StringComparison.CurrentCultureIgnoreCase);
    }

    private void ListenToConnection(CancellationToken token)
    {
        // Each call adds exactly one listener. A listener calls this again once its client is
        // accepted or rejected, so one instance is always waiting. The returned task is not
        // observed, so exceptions rethrown inside it do not reach Start.
        Task.Factory.StartNew(async () => await StartServerTaskAsync(token), token,
                TaskCreationOptions.LongRunning, TaskScheduler.Current)
            .ConfigureAwait(false);
    }

    internal async Task StartServerTaskAsync(CancellationToken token)
    {
        // The count is taken before the pipe is created. The finally block always undoes it,
        // including when creation throws.
        Interlocked.Increment(ref m_ConnectionCount);
        var localPipeNumber = Interlocked.Increment(ref m_PipeNumber);
        try
        {
            var server = new NamedPipeServerStream(PlatformHelper.GetServerPipePath(m_PipeName), PipeDirection, m_MaxConnections, PipeTransmissionMode.Byte, PipeOptions.CurrentUserOnly | PipeOptions.Asynchronous, k_PipeServerBufferSize, k_PipeServerBufferSize);
            await using (server)
            {
                // Set only after the pipe instance exists, so once Start returns, clients can
                // connect.
                m_WaitingForConnection.Set();
                Log.LogInformation($"Waiting for a connection (pipe #{localPipeNumber})");
                try
                {
                    await WaitForConnection(server, token);
                }
                catch (IOException ioExc)
                {
                    Log.LogError($"An error ({ioExc}) occurred while waiting for a connection (pipe #{localPipeNumber}); aborting");
                    LicensingClientAnalytics.SendIpcError("An error occurred while waiting for a connection: " + ioExc.Message);
                    return;
                }

                // A Windows wait cancelled by the token throws OperationCanceledException, caught
                // below. This check covers a connection that completed while shutdown was already
                // in progress.
                if (token.IsCancellationRequested)
                {
                    Log.LogInformation($"Shutting down (pipe #{localPipeNumber})");
                    return;
                }

                // The count includes this listener. With 21 slots, the 21st client to arrive is
                // disconnected, and a fresh listener replaces this one so the server keeps
                // accepting.
                if (ConnectionCount >= m_MaxConnections)
                {
                    Log.LogWarning($"Maximum connection reach {ConnectionCount}. Disconnect and Closing (pipe #{localPipeNumber})");
                    LicensingClientAnalytics.SendIpcError($"Maximum connection reach {ConnectionCount} (pipe #{localPipeNumber})");
                    server.Disconnect();
                    server.Close();
                    ListenToConnection(token);
                    return;
                }

                // The next listener must start before this client is served. Otherwise no other
                // client could connect until this session ends.
                ListenToConnection(token);

                using var connection = m_PipeHandlerFactory.CreatePipeHandler(server);
                using var connectionSpan = LicensingClientAnalytics.IpcConnectionSpan(ConnectionCount, connection.Handler.PipeContext.SessionId, m_IpcServerType);
                connection.Handler.PipeContext.OnPipeContextUpdated += connectionSpan.UpdateIpcContext;
                // Registered so that DisposeServer can force-close the session if it does not end
                // within the shutdown timeout.
                m_ActiveConnections.AddOrUpdate(localPipeNumber, _ => connection, (_, _) => connection);

                OnPipeConnected(connection.Handler);

                Log.LogInformation($"A new client is connecting (pipe #{localPipeNumber})");
                // Completes when the client disconnects, the token is cancelled, or the stream
                // fails. The handler logs read errors itself and does not rethrow them.
                await connection.Handler.StartAcceptRequests(token);

                Log.LogInformation($"Connection closed (pipe #{localPipeNumber})");
                OnPipeDisconnected(connection.Handler);
            }
        }
        // The pipe server has closed already
        catch (IOException e)
        {
            // An IOException here, for example when no more pipe instances can be created, cancels
            // the whole server. Every remaining listener then stops.
            Log.LogError($"PipeServer limit has reached. Max permitted={m_MaxConnections}, Exception=({e})");
            Log.LogError("The server will close");
            m_CancelServer.Cancel();
            throw;
        }
        catch (OperationCanceledException)
        {
            Log.LogInformation($"Server shutting down: aborting connection (pipe #{localPipeNumber})");
        }
        catch (Exception e)
        {
            Log.LogError($"Unhandled exception ({e}) occurred (pipe #{localPipeNumber}); aborting connection");

            if (e is AggregateException ae)
            {
                foreach (var exception in ae.Flatten().InnerExceptions)
                {
                    LicensingClientAnalytics.SendIpcError(exception.Message + ", " + exception.Source);
                }
            }
            else
            {
                LicensingClientAnalytics.SendIpcError(e.Message);
            }
            throw;
        }
        finally
        {
            // If the first listener fails before it sets the event, Start would otherwise block
            // forever.
            m_WaitingForConnection.Set();
            Interlocked.Decrement(ref m_ConnectionCount);
            // The handler may have been disposed already by its using block. This second Dispose
            // relies on PipeHandler.Dispose tolerating repeat calls.
            m_ActiveConnections.TryRemove(localPipeNumber, out var connection);
            connection?.Dispose();
        }
    }

    private void DisposeServer()
    {
        Log.LogInformation($"Named pipe server is shutting down (thread: {Thread.CurrentThread.ManagedThreadId})");

        if (!m_CancelServer.IsCancellationRequested)
        {
            m_CancelServer.Cancel();
        }
        
        //We have something connected but the server is closing.
        // Let's let the connection close "operation" a bit more time
        if (!SpinWait.SpinUntil(() => m_ConnectionCount == 0, TimeSpan.FromSeconds(2)))
        {
            Log.LogWarning("Timed-out waiting for connections to close. Now disposing open pipes");
            m_ActiveConnections.Values.ToList().ForEach(x => x.Dispose());
        }

        Log.LogInformation("Named pipe server has shutdown");

        // Disposed after cancellation. A listener still running past the timeout may see a
        // disposed token source.
        m_CancelServer.Dispose();

        m_WaitingForConnection.Dispose();
    }

    private static Task WaitForConnection(NamedPipeServerStream server, CancellationToken token)
    {
        // .Net Core on Linux doesn't support proper async - do it the old fashion way.
        if (PlatformHelper.RuntimeInfo.IsWindows)
        {
            return server.WaitForConnectionAsync(token);
        }

        // On non-Windows systems the wait runs on a pool thread and blocks until either the
        // connection or cancellation is signalled. Index 1 is the token's handle, and then
        // cancellation is thrown.
        return Task.Run(() =>
        {
            var asyncResult = server.BeginWaitForConnection(null, null);

            if (WaitHandle.WaitAny(new WaitHandle[]{asyncResult.AsyncWaitHandle, token.WaitHandle}) == 1)
            {
                token.ThrowIfCancellationRequested();
            }

            server.EndWaitForConnection(asyncResult);
        }, token).ContinueWith(x =>
        {
            // Rethrows the fault as an AggregateException. The general catch in
            // StartServerTaskAsync then reports each inner exception separately, while IOException
            // handling there does not see the wrapped error.
            if (x.IsFaulted)
            {
                throw x.Exception!;
            }

            return x;
        }, TaskScheduler.Default);
    }

    /// <summary>
    ///     Dispose the pipe implementation
    /// </summary>
    /// <param name="disposing"> A value that indicates whether it is currently disposing</param>
    protected virtual void Dispose(bool disposing)
    {
        // Cleanup runs only on an explicit Dispose call. The finalizer passes false, so it never
        // touches the managed event or token source.
        if (disposing) DisposeServer();
    }

    ///  <inheritdoc />
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    ///     Dispose this object
    /// </summary>
    ~MultiClientPipeServerBase() { Dispose(false); }
}
