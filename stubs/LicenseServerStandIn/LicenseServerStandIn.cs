// Stand-in for the licence servers the client talks to (the floating licence server at
// licensingServiceBaseUrl with its lease and /v1|v2/license/sync routes, the licensing API, and the
// sign-in/user service behind IGenesisClient). It listens on 127.0.0.1 only, logs each request
// (method, path, Authorization header) to stdout, keeps it in memory for tests, and refuses every
// one with 403 and a short JSON error. It never grants a lease or a licence.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LicenseServerStandIn;

public sealed record RecordedRequest(string Method, string Path, string? Authorization);

public sealed class RefusingLicenseServer : IDisposable
{
    private static readonly byte[] k_Body = Encoding.UTF8.GetBytes(
        "{\"error\":\"forbidden\",\"message\":\"The licence server stand-in refuses every request.\"}");

    private readonly HttpListener m_Listener = new HttpListener();
    private readonly List<RecordedRequest> m_Requests = new List<RecordedRequest>();
    private Task? m_AcceptLoop;

    /// <summary>Starts listening on 127.0.0.1 at the given port, or at a free one for 0.</summary>
    public RefusingLicenseServer(int port = 0)
    {
        Port = port != 0 ? port : FreePort();
        m_Listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
        m_Listener.Start();
        m_AcceptLoop = Task.Run(AcceptLoopAsync);
    }

    public int Port { get; }

    public string BaseAddress => $"http://127.0.0.1:{Port}/";

    public IReadOnlyList<RecordedRequest> Requests
    {
        get { lock (m_Requests) { return m_Requests.ToArray(); } }
    }

    public void Stop()
    {
        if (m_Listener.IsListening)
        {
            m_Listener.Stop();
        }
        m_AcceptLoop?.Wait();
        m_AcceptLoop = null;
    }

    public void Dispose()
    {
        Stop();
        m_Listener.Close();
    }

    private static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private async Task AcceptLoopAsync()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = await m_Listener.GetContextAsync();
            }
            catch (Exception e) when (e is HttpListenerException or ObjectDisposedException or InvalidOperationException)
            {
                return;
            }
            _ = Task.Run(() => RefuseAsync(context));
        }
    }

    private async Task RefuseAsync(HttpListenerContext context)
    {
        var request = context.Request;
        var recorded = new RecordedRequest(request.HttpMethod, request.Url?.AbsolutePath ?? request.RawUrl ?? "",
            request.Headers["Authorization"]);
        lock (m_Requests)
        {
            m_Requests.Add(recorded);
        }
        Console.WriteLine($"{recorded.Method} {recorded.Path} Authorization: {recorded.Authorization ?? "(none)"} -> 403");

        try
        {
            await request.InputStream.CopyToAsync(Stream.Null);
            var response = context.Response;
            response.StatusCode = 403;
            response.ContentType = "application/json";
            response.ContentLength64 = k_Body.Length;
            await response.OutputStream.WriteAsync(k_Body);
            response.Close();
        }
        catch (Exception e) when (e is HttpListenerException or IOException or ObjectDisposedException)
        {
            // The client went away or the server is stopping.
        }
    }
}
