/*
 * Gives tests two in-process helpers: an HTTP listener on the loopback address that answers mapped
 * paths with fixed replies and keeps every request it saw, and a logger provider that keeps every
 * log entry. The server's constructor picks a port, starts listening and starts a background
 * accept loop. Map may be called at any time, even after requests have arrived, and later requests
 * see the new reply. Requests, routes and log entries each sit behind their own lock, so tests
 * read snapshots while the loop or the loggers keep writing.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.Client.Tests;

/// <summary>
/// A test HTTP server on 127.0.0.1 at a free port: answers each mapped path with its canned status and
/// body (404 otherwise) and records the requests. Stops on Dispose.
/// </summary>
sealed class LocalHttpServer : IDisposable
{
    /// <summary>
    /// One received request: the HTTP method, the path without any query string, and the whole body
    /// read as text.
    /// </summary>
    public sealed record Request(string Method, string Path, string Body);

    readonly HttpListener m_Listener = new HttpListener();
    /// <summary>
    /// Keyed by exact path with the default string comparer, so a second Map of the same path
    /// replaces the earlier reply.
    /// </summary>
    readonly Dictionary<string, (int Status, byte[] Body)> m_Routes = new Dictionary<string, (int, byte[])>();
    readonly List<Request> m_Requests = new List<Request>();
    /// <summary>
    /// The accept loop started by the constructor; Dispose waits on it after stopping the listener.
    /// </summary>
    readonly Task m_Loop;

    public LocalHttpServer()
    {
        // Port 0 lets the operating system choose a free port. The probe is stopped at once so
        // HttpListener can bind the same number.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        m_Listener.Prefixes.Add(BaseAddress);
        m_Listener.Start();
        m_Loop = Task.Run(LoopAsync);
    }

    public int Port { get; }

    public string BaseAddress => $"http://127.0.0.1:{Port}/";

    public IReadOnlyList<Request> Requests
    {
        // Returns a copy, so callers may enumerate it while the loop keeps adding requests.
        get { lock (m_Requests) { return m_Requests.ToArray(); } }
    }

    public LocalHttpServer Map(string path, int status, string body) => Map(path, status, Encoding.UTF8.GetBytes(body));

    /// <summary>
    /// Returns the server itself, so a test can create and map in one expression, as in new
    /// LocalHttpServer().Map(...).
    /// </summary>
    public LocalHttpServer Map(string path, int status, byte[] body)
    {
        lock (m_Routes) { m_Routes[path] = (status, body); }
        return this;
    }

    async Task LoopAsync()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                // Stopping or closing the listener makes this wait throw one of the caught types,
                // which ends the loop; any other exception faults m_Loop, and Dispose's Wait then
                // throws it.
                context = await m_Listener.GetContextAsync();
            }
            catch (Exception e) when (e is HttpListenerException or ObjectDisposedException or InvalidOperationException)
            {
                return;
            }

            try
            {
                // Routing uses only the path, so a query string never changes which reply is
                // chosen.
                var path = context.Request.Url!.AbsolutePath;
                // The body is read and recorded before the reply is written, so a request is
                // already in Requests by the time its client sees the answer.
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    var request = new Request(context.Request.HttpMethod, path, await reader.ReadToEndAsync());
                    lock (m_Requests) { m_Requests.Add(request); }
                }

                (int Status, byte[] Body) answer;
                lock (m_Routes)
                {
                    // An unmapped path gets 404 with an empty body.
                    answer = m_Routes.TryGetValue(path, out var route) ? route : (404, Array.Empty<byte>());
                }
                context.Response.StatusCode = answer.Status;
                // The length is set before any byte is written. Close then finishes the response,
                // so the client's read completes.
                context.Response.ContentLength64 = answer.Body.Length;
                await context.Response.OutputStream.WriteAsync(answer.Body);
                context.Response.Close();
            }
            catch (Exception e) when (e is HttpListenerException or IOException or ObjectDisposedException)
            {
            }
        }
    }

    public void Dispose()
    {
        // A second Dispose finds the listener no longer listening and returns, so Stop, Wait and
        // Close run only once.
        if (!m_Listener.IsListening)
        {
            return;
        }
        // Stopping first makes the pending GetContextAsync fail so the loop returns; only then is
        // the listener closed.
        m_Listener.Stop();
        m_Loop.Wait();
        m_Listener.Close();
    }
}

/// <summary>Records every log entry (category, level, message) written through <see cref="Factory"/>.</summary>
sealed class CapturedLog : ILoggerProvider
{
    public sealed record Entry(string Category, LogLevel Level, string Message);

    /// <summary>
    /// Shared by every Logger this provider creates; each Log call adds to it under a lock on the
    /// list.
    /// </summary>
    readonly List<Entry> m_Entries = new List<Entry>();

    public CapturedLog()
    {
        // The provider registers itself with its own factory at Trace level, so entries of every
        // level reach Log.
        Factory = LoggerFactory.Create(builder => builder.AddProvider(this).SetMinimumLevel(LogLevel.Trace));
    }

    public ILoggerFactory Factory { get; }

    public IReadOnlyList<Entry> Entries
    {
        get { lock (m_Entries) { return m_Entries.ToArray(); } }
    }

    /// <summary>
    /// Typed loggers come from Factory, so their category is the type name of T.
    /// </summary>
    public ILogger<T> For<T>() => Factory.CreateLogger<T>();

    public ILogger CreateLogger(string categoryName) => new Logger(this, categoryName);

    public void Dispose()
    {
    }

    sealed class Logger(CapturedLog log, string category) : ILogger
    {
        /// <summary>
        /// Scopes are ignored; only the formatted message is kept.
        /// </summary>
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

        public bool IsEnabled(LogLevel logLevel) => true;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            // The message is formatted at write time. The exception goes to the formatter but is
            // not stored on its own.
            lock (log.m_Entries) { log.m_Entries.Add(new Entry(category, logLevel, formatter(state, exception))); }
        }
    }
}
