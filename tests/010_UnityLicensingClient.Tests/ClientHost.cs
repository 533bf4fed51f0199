/*
 * Hosts the licensing client in-process for pipe tests and gives tests a client for its pipes.
 * ClientHost.StartAsync points three directory variables at fresh folders and builds and starts
 * the host. It then runs Program.RunAsync in the background and returns once both pipes accept a
 * connection and the probe clients have left the notification hub. DisposeAsync stops the
 * application, expects a success exit code, stops and disposes the host, then restores the
 * variables and deletes the folders. PipeClient sends and receives framed JSON on one named pipe,
 * and every wait is bounded by the shared Timeout.
 */
using System.IO.Pipes;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Unity.Licensing.Client.Services.Notification;
using Unity.Licensing.Ipc;

namespace Unity.Licensing.Client.Tests;

/// <summary>
/// Runs the program's own composition (Program.BuildHost + Program.RunAsync) in the background with
/// fresh temp licence/queue directories and a services-config URL on 127.0.0.1, until disposed.
/// </summary>
sealed class ClientHost : IAsyncDisposable
{
    /// <summary>
    /// Bounds every wait here: host start and stop, program exit, pipe connects, and each send or
    /// receive.
    /// </summary>
    public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);
    static readonly string[] k_DirVariables = { "UNITY_LICENSING_USER_DIR", "UNITY_LICENSING_COMMON_DIR", "LICENSING_FLOATING_QUEUE_DIR" };

    /// <summary>
    /// Holds each variable's previous value, null if it was unset, so DisposeAsync can restore it.
    /// </summary>
    readonly Dictionary<string, string?> m_SavedVariables = new();
    /// <summary>
    /// Created as soon as the object is built, which is why a failed start must still go through
    /// DisposeAsync to delete it.
    /// </summary>
    readonly string m_Root = Directory.CreateTempSubdirectory("client-pipe-tests-").FullName;
    IHost? m_Host;
    Task<ExitCode>? m_Run;

    /// <summary>
    /// Valid only once StartAsync has built the host.
    /// </summary>
    public IServiceProvider Services => m_Host!.Services;

    public static async Task<ClientHost> StartAsync(params string[] args)
    {
        var client = new ClientHost();
        try
        {
            foreach (var name in k_DirVariables)
            {
                client.m_SavedVariables[name] = Environment.GetEnvironmentVariable(name);
                Environment.SetEnvironmentVariable(name, Directory.CreateDirectory(Path.Combine(client.m_Root, name)).FullName);
            }

            // The caller's arguments come first, and the services-config URL pointing at port 1 on
            // loopback is appended after them.
            client.m_Host = Program.BuildHost([.. args, "--servicesConfigBaseUrl", "http://127.0.0.1:1/config"]);
            await client.m_Host.StartAsync().WaitAsync(Timeout);
            // RunAsync runs on the thread pool, and its task is passed to the connect probes so
            // they stop retrying if the program ends early.
            client.m_Run = Task.Run(() => new Program(client.m_Host.Services).RunAsync());
            // Both servers are up once a client can connect to each of them.
            await using (await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName, client.m_Run))
            await using (await PipeClient.ConnectAsync(Communication.Notifications.NotificationsPipeServer.DefaultPipeName, client.m_Run))
            {
            }
            // The probes are gone again, so a test counts only its own notification clients.
            var hub = client.Services.GetRequiredService<INotificationHub>();
            await WaitUntilAsync(() => hub.ClientCount == 0);
            return client;
        }
        catch
        {
            // A failed start still stops whatever was started, restores the variables and removes
            // the folders before the original exception is rethrown.
            await client.DisposeAsync();
            throw;
        }
    }

    public static async Task WaitUntilAsync(Func<bool> condition)
    {
        var deadline = DateTime.UtcNow + Timeout;
        while (!condition())
        {
            // The condition is polled every 20 ms, and passing the deadline fails the test through
            // this assertion.
            Assert.True(DateTime.UtcNow < deadline, "Timed out waiting for a condition");
            await Task.Delay(20);
        }
    }

    public async ValueTask DisposeAsync()
    {
        try
        {
            if (m_Host != null)
            {
                // StopApplication lets RunAsync return, so its exit code is checked before the
                // host itself is stopped.
                m_Host.Services.GetRequiredService<IHostApplicationLifetime>().StopApplication();
                if (m_Run != null)
                {
                    Assert.Equal(ExitCode.Success, await m_Run.WaitAsync(Timeout));
                }
                await m_Host.StopAsync().WaitAsync(Timeout);
                m_Host.Dispose();
            }
        }
        finally
        {
            // Restoring runs even when stopping failed, so later tests see the original
            // environment.
            foreach (var (name, value) in m_SavedVariables)
            {
                Environment.SetEnvironmentVariable(name, value);
            }
            // An IOException during deletion is ignored, which leaves the folder behind.
            try { Directory.Delete(m_Root, true); } catch (IOException) { }
        }
    }
}

/// <summary>
/// A client of one of the program's pipes: frames of 003's StreamMessageExtensions, JSON of its serializer.
/// </summary>
sealed class PipeClient : IAsyncDisposable
{
    public static readonly ISerializer Serializer = new JsonMessageSerializer();
    readonly NamedPipeClientStream m_Stream;
    readonly IAsyncEnumerator<byte[]> m_Messages;

    PipeClient(NamedPipeClientStream stream)
    {
        m_Stream = stream;
        // The enumerator is created once, so successive ReceiveRawAsync calls continue through the
        // same sequence of frames.
        m_Messages = stream.GetMessagesAsync().GetAsyncEnumerator();
    }

    /// <summary>Connects within the timeout; fails early when the program has already ended.</summary>
    public static async Task<PipeClient> ConnectAsync(string pipeName, Task? program = null)
    {
        var deadline = DateTime.UtcNow + ClientHost.Timeout;
        while (true)
        {
            var stream = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            try
            {
                // Each attempt waits 200 ms. A timeout retries with a new stream until the
                // deadline passes or the program task completes, after which the TimeoutException
                // propagates.
                await stream.ConnectAsync(200);
                return new PipeClient(stream);
            }
            catch (TimeoutException) when (DateTime.UtcNow < deadline && program?.IsCompleted != true)
            {
                await stream.DisposeAsync();
            }
        }
    }

    public Task SendAsync<T>(T message) => SendRawAsync(Serializer.Serialize(message));

    public Task SendRawAsync(byte[] bytes) => m_Stream.WriteMessageAsync(bytes).WaitAsync(ClientHost.Timeout);

    public async Task<byte[]> ReceiveRawAsync()
    {
        // MoveNextAsync returning false means the server closed the pipe, which fails the test.
        Assert.True(await m_Messages.MoveNextAsync().AsTask().WaitAsync(ClientHost.Timeout), "The pipe closed");
        return m_Messages.Current;
    }

    public async Task<T> ReceiveAsync<T>()
    {
        var bytes = await ReceiveRawAsync();
        var message = Serializer.Deserialize(bytes, 0, bytes.Length);
        // On a type mismatch the failure message shows the received JSON text.
        Assert.True(message is T, Encoding.UTF8.GetString(bytes));
        return (T)message;
    }

    /// <summary>
    /// Assumes the next message on the pipe is the reply to this request.
    /// </summary>
    public async Task<TResponse> RequestAsync<TResponse>(object request)
    {
        await SendAsync(request);
        return await ReceiveAsync<TResponse>();
    }

    public ValueTask DisposeAsync() => m_Stream.DisposeAsync();
}
