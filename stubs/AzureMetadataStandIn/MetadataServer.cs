// Stand-in for the cloud VM instance metadata service (the link-local 169.254.169.254) that
// 009_OpenTelemetryResourcesAzure's AzureResourceDetector reads. It listens on 127.0.0.1 only and
// answers GET /metadata/instance/compute?api-version=2020-06-01 carrying "Metadata: True" with the
// JSON document read from the file it is given; the same request without that header gets 400,
// anything else 404.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace AzureMetadataStandIn;

public sealed class MetadataServer : IDisposable
{
    private const string ComputeTarget = "/metadata/instance/compute?api-version=2020-06-01";

    private readonly string m_documentPath;
    private readonly TcpListener m_listener;
    private Task? m_acceptLoop;

    public MetadataServer(string documentPath, int port = 0)
    {
        m_documentPath = documentPath;
        m_listener = new TcpListener(IPAddress.Loopback, port);
    }

    public string BaseAddress => $"http://127.0.0.1:{((IPEndPoint)m_listener.LocalEndpoint).Port}";

    public void Start()
    {
        m_listener.Start();
        m_acceptLoop = Task.Run(AcceptLoopAsync);
    }

    public void Stop()
    {
        m_listener.Stop();
        m_acceptLoop?.Wait();
    }

    public void Dispose() => Stop();

    private async Task AcceptLoopAsync()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = await m_listener.AcceptTcpClientAsync();
            }
            catch (Exception e) when (e is SocketException or ObjectDisposedException)
            {
                return;
            }
            _ = Task.Run(() => ServeAsync(client));
        }
    }

    private async Task ServeAsync(TcpClient client)
    {
        using (client)
        {
            var stream = client.GetStream();
            using var reader = new StreamReader(stream, Encoding.ASCII, false, 1024, leaveOpen: true);
            var requestLine = await reader.ReadLineAsync() ?? string.Empty;
            var hasMetadataHeader = false;
            string? line;
            while (!string.IsNullOrEmpty(line = await reader.ReadLineAsync()))
            {
                var colon = line.IndexOf(':');
                hasMetadataHeader |= colon > 0
                    && line[..colon].Trim().Equals("Metadata", StringComparison.OrdinalIgnoreCase)
                    && line[(colon + 1)..].Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
            }

            var parts = requestLine.Split(' ');
            // Only this exact target string matches here. A request with another api-version or an
            // extra query parameter such as format=json gets 404, where the real instance metadata
            // service answers it.
            var (status, body) = parts.Length < 2 || parts[0] != "GET" || parts[1] != ComputeTarget
                ? ("404 Not Found", Encoding.UTF8.GetBytes("{\"error\":\"Not found\"}"))
                : !hasMetadataHeader
                    ? ("400 Bad Request", Encoding.UTF8.GetBytes("{\"error\":\"Required metadata header not specified\"}"))
                    : ("200 OK", File.ReadAllBytes(m_documentPath));
            Console.WriteLine($"{requestLine} -> {status}");

            var head = $"HTTP/1.1 {status}\r\nContent-Type: application/json; charset=utf-8\r\n"
                + $"Content-Length: {body.Length}\r\nConnection: close\r\n\r\n";
            await stream.WriteAsync(Encoding.ASCII.GetBytes(head));
            await stream.WriteAsync(body);
        }
    }
}
