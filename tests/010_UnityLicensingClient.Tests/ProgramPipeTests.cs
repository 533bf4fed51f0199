/*
 * Drives the licensing client end to end: each test starts the whole host with ClientHost,
 * connects to its named pipes with PipeClient, and checks response codes, outgoing HTTP calls and
 * notifications. Hosts that need a licensing server get a base URL argument pointing at a
 * RefusingLicenseServer, which these tests expect to answer 403, so refused server paths run
 * without network access. Every test disposes its clients and host with await using, since each
 * one uses the same default pipe names.
 */
using System.Text;
using LicenseServerStandIn;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Unity.Licensing.Client.Communication.Notifications;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Client.Services.Licensing;
using Unity.Licensing.Client.Services.Notification;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.Ipc.Messages;
using Unity.Licensing.Ipc.Notifications;

namespace Unity.Licensing.Client.Tests;

/// <summary>
/// The program's jobs over its real pipes: each test starts the real composition (see ClientHost).
/// </summary>
public class ProgramPipeTests
{
    /// <summary>
    /// UTF-8 bytes of a JSON text, for frames sent raw past the typed serializer.
    /// </summary>
    static byte[] Json(string text) => Encoding.UTF8.GetBytes(text);

    // With a UserAgent: a handshake without one fails (see HandshakeWithoutUserAgentIsAnswered).
    static HandshakeRequest Handshake() => new() { ProtocolVersion = "1.2", UserAgent = "tests" };

    [Fact]
    public async Task ClientsHandshakeAndBadMessagesGetTheirErrorCodes()
    {
        await using var host = await ClientHost.StartAsync();
        // Two clients on the same pipe name show that the server keeps several connections at
        // once.
        await using var first = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);
        await using var second = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);

        var sessions = new List<string>();
        foreach (var client in new[] { first, second })
        {
            // Each handshake must echo protocol version 1.2 and return a non-empty session id.
            var handshake = await client.RequestAsync<HandshakeResponse>(Handshake());
            Assert.Equal(200, handshake.ResponseCode);
            Assert.Equal("1.2", handshake.ProtocolVersion);
            Assert.False(string.IsNullOrEmpty(handshake.SessionId));
            sessions.Add(handshake.SessionId);
        }
        // Each connection gets its own session id.
        Assert.NotEqual(sessions[0], sessions[1]);

        // A known message type that no controller serves keeps the dispatcher's 501.
        Assert.Equal(501, (await first.RequestAsync<Response>(new UpdateLicenseRequest())).ResponseCode);
        // Raw bytes that do not parse as a message get 415 on that same connection.
        await first.SendRawAsync(new byte[] { 0xFF, 0x00, (byte)'x' });
        Assert.Equal(415, (await first.ReceiveAsync<Response>()).ResponseCode);
        // The connection keeps serving after an error.
        Assert.Equal(200, (await first.RequestAsync<HandshakeResponse>(Handshake())).ResponseCode);
    }

    [Fact]
    public async Task EmptyTypeGets400AndUnknownTypeGets415()
    {
        await using var host = await ClientHost.StartAsync();
        await using var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);

        // An empty MessageType gets 400, while a type name the serializer does not know gets 415.
        await client.SendRawAsync(Json("{\"MessageType\":\"\"}"));
        Assert.Equal(400, (await client.ReceiveAsync<Response>()).ResponseCode);
        await client.SendRawAsync(Json("{\"MessageType\":\"NoSuchRequest\"}"));
        Assert.Equal(415, (await client.ReceiveAsync<Response>()).ResponseCode);
    }

    [Fact]
    public async Task HandshakeWithoutUserAgentIsAnswered()
    {
        await using var host = await ClientHost.StartAsync();
        await using var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);

        // A handshake with no UserAgent, here with version 1.0, still gets 200.
        Assert.Equal(200, (await client.RequestAsync<HandshakeResponse>(new HandshakeRequest { ProtocolVersion = "1.0" })).ResponseCode);
    }

    [Fact]
    public async Task AccessTokenIsTheBearerOfTheNextLicensingApiRequestUntilCleared()
    {
        using var server = new RefusingLicenseServer();
        await using var host = await ClientHost.StartAsync("--licensingApiBaseUrl", server.BaseAddress);
        await using var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);
        var licensingApi = host.Services.GetRequiredService<IGenesisLicensingService>();
        // The expiration is in Unix seconds, one hour ahead, so the stored token is still valid at
        // the next licensing call.
        var expiration = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds();

        var stored = await client.RequestAsync<AccessTokenResponse>(new AccessTokenRequest { Value = "token-1", Expiration = expiration });
        Assert.Equal(200, stored.ResponseCode);
        // The server refuses the call, but the request it records carries the stored token as its
        // bearer.
        Assert.Equal(403, (await licensingApi.UpdateEntitlementLicenseFile()).Code);

        // An empty value clears the stored token, so the next request has no Authorization header,
        // which is recorded as null.
        var cleared = await client.RequestAsync<AccessTokenResponse>(new AccessTokenRequest { Value = "" });
        Assert.Equal(200, cleared.ResponseCode);
        Assert.Equal(403, (await licensingApi.UpdateEntitlementLicenseFile()).Code);

        Assert.Equal(new[] { "Bearer token-1", null }, server.Requests.Select(r => r.Authorization));
    }

    [Fact]
    public async Task ReturnBorrowOfAnUnknownTokenIsLeaseTokenNotFound()
    {
        await using var host = await ClientHost.StartAsync();
        await using var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);

        var response = await client.RequestAsync<ReturnBorrowResponse>(new ReturnBorrowRequest { LeaseToken = "no-such-lease" });

        // An unknown lease token gives 400 with the orchestrator's lease-token-not-found status.
        Assert.Equal(400, response.ResponseCode);
        Assert.Equal(LicensingOrchestrator.ErrorLeaseTokenNotFound, response.ResponseStatus);
    }

    [Fact]
    public async Task ReturnEntitlementGroupsV2OfUnknownIdsGivesA1404PerId()
    {
        await using var host = await ClientHost.StartAsync();
        await using var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);

        // Sent through the typed serializer but read back raw, so the JSON field names can be
        // checked after confirming the bytes deserialize to the V2 response type.
        await client.SendAsync(new ReturnEntitlementGroupRequestV2 { EntitlementGroupIds = { "group-a", "group-b" } });
        var bytes = await client.ReceiveRawAsync();

        Assert.IsType<ReturnEntitlementGroupResponseV2>(PipeClient.Serializer.Deserialize(bytes, 0, bytes.Length));
        var results = JObject.Parse(Encoding.UTF8.GetString(bytes))["Results"]!;
        Assert.Equal(new[] { "group-a", "group-b" }, results.Select(r => (string?)r["EntitlementGroupId"]));
        // Every unknown id gets its own entry with status 1404, in the order the ids were sent.
        Assert.All(results, r => Assert.Equal(1404, (int)r["StatusCode"]!));
    }

    [Fact]
    public async Task ReturnEntitlementGroupsV2OfKnownGroupsGoesToTheLicensingApiPerLicenseType()
    {
        using var server = new RefusingLicenseServer();
        await using var host = await ClientHost.StartAsync("--licensingApiBaseUrl", server.BaseAddress, "--disable-file-watcher", "true");
        var provider = host.Services.GetRequiredService<EntitlementResolverProvider>();
        // The groups are set on the resolver directly, one per license type, so each return takes
        // its own path.
        Assert.True(provider.UpdateResolver(resolver: new GroupsResolver(
            LicenseBuilder.Group("grp-assigned", LicenseType.Assigned),
            LicenseBuilder.Group("grp-ulf", LicenseType.Ulf),
            LicenseBuilder.Group("grp-floating", LicenseType.Floating))).Success);
        // Reads the common folder from UNITY_LICENSING_COMMON_DIR and writes a ULF file there for
        // the ULF group to return.
        var ulf = Path.Combine(Environment.GetEnvironmentVariable("UNITY_LICENSING_COMMON_DIR")!, "Unity_lic.ulf");
        File.WriteAllText(ulf, "<License/>");
        await using var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName);

        var response = await client.RequestAsync<ReturnEntitlementGroupResponseV2>(
            new ReturnEntitlementGroupRequestV2 { EntitlementGroupIds = { "grp-assigned", "grp-ulf", "grp-floating" } });

        // Results are compared after sorting by id. The assigned and ULF groups get the server's
        // 403, and the floating group gets 1501.
        Assert.Equal(
            new[] { ("grp-assigned", 403), ("grp-ulf", 403), ("grp-floating", 1501) }.OrderBy(x => x.Item1),
            response.Results.Select(r => (r.Id, r.StatusCode)).OrderBy(x => x.Id));
        // Three requests are expected, one per license type, compared in path order.
        Assert.Equal(
            new[] { ("POST", "/v1/activations"), ("GET", "/v1/entitlements/license-file"), ("POST", "/v1/ulf/returns") },
            server.Requests.Select(r => (r.Method, r.Path)).OrderBy(x => x.Path));
        // A refused return keeps the ULF file.
        Assert.True(File.Exists(ulf));
    }

    [Fact]
    public async Task RefusedFloatingLeaseStillAnswersHandshakeAndLastDisconnectReturnsNothing()
    {
        using var server = new RefusingLicenseServer();
        await using var host = await ClientHost.StartAsync("--licensingServiceBaseUrl", server.BaseAddress);
        // Cast to the concrete type to read its set of active editor session ids.
        var orchestrator = (LicensingOrchestrator)host.Services.GetRequiredService<ILicensingOrchestrator>();

        await using (var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName))
        {
            var handshake = await client.RequestAsync<HandshakeResponse>(Handshake());
            Assert.Equal(200, handshake.ResponseCode);
            // The handshake still gets 200 after the floating lease POST has been sent to the
            // refusing server.
            Assert.Contains(server.Requests, r => r.Method == "POST" && r.Path == "/v1/floating/leases");
        }

        // The disconnect of the only handshaken session is the last one.
        await ClientHost.WaitUntilAsync(() => orchestrator.m_ActiveEditorSessionIds.IsEmpty);
        await using (var client = await PipeClient.ConnectAsync(MultiClientPipeServer.DefaultPipeName))
        {
            Assert.Equal(200, (await client.RequestAsync<HandshakeResponse>(Handshake())).ResponseCode);
        }

        // Each handshake asks for a new lease, so two POSTs are made, and with no lease granted no
        // DELETE is ever sent.
        Assert.Equal(2, server.Requests.Count(r => r.Method == "POST" && r.Path == "/v1/floating/leases"));
        Assert.DoesNotContain(server.Requests, r => r.Method == "DELETE");
    }

    [Fact]
    public async Task NotificationClientIsToldWhenAStandardGroupsEndDatePasses()
    {
        await using var host = await ClientHost.StartAsync();
        var hub = host.Services.GetRequiredService<INotificationHub>();
        var provider = host.Services.GetRequiredService<EntitlementResolverProvider>();
        await using var client = await PipeClient.ConnectAsync(NotificationsPipeServer.DefaultPipeName);
        // Waits until the hub counts the connection, so notifications sent afterwards are not
        // missed.
        await ClientHost.WaitUntilAsync(() => hub.ClientCount == 1);

        // The group is first valid for 30 days, then replaced by the same group with an end date
        // one minute in the past.
        Assert.True(provider.UpdateResolver(resolver: new GroupsResolver(Group(DateTime.UtcNow.AddDays(30)))).Success);
        var endDate = DateTime.UtcNow.AddMinutes(-1);
        Assert.True(provider.UpdateResolver(resolver: new GroupsResolver(Group(endDate))).Success);

        LicenseExpiredNotification? expired = null;
        // Other notifications may arrive first; the loop skips them until an expiry notification
        // arrives.
        while (expired is null)
        {
            expired = await client.ReceiveAsync<Notification>() as LicenseExpiredNotification;
        }
        var detail = Assert.Single(expired.Details);
        Assert.Equal("group-std", detail.EntitlementGroupId);
        Assert.Equal("Product", detail.ProductName);
        // The end date text, read back as UTC, must be within one second of the value set.
        Assert.Equal(endDate, DateTime.Parse(detail.EndDate, null, System.Globalization.DateTimeStyles.AdjustToUniversal), TimeSpan.FromSeconds(1));
    }

    [Fact]
    public async Task ASendFromAnOffsetWithoutACountSendsTheRestOfTheBuffer()
    {
        using var stream = new MemoryStream();
        // The handler is built directly over a memory stream, without a host.
        using var handler = new Communication.ApiPipeHandler(Microsoft.Extensions.Logging.Abstractions.NullLogger.Instance, stream, PipeClient.Serializer, null);

        // Each send runs from the given offset to the end of the array: offset 2 skips the two
        // underscores of __{} and leaves {}, and offset 3 leaves [] from ___[].
        handler.SendMessage(Json("__{}"), 2);
        await handler.SendMessageAsync(Json("___[]"), 3);

        stream.Position = 0;
        var frames = new List<string>();
        // Reads the stream back as framed messages, one frame per send.
        await foreach (var frame in Ipc.StreamMessageExtensions.GetMessagesAsync(stream))
        {
            frames.Add(Encoding.UTF8.GetString(frame));
        }
        Assert.Equal(new[] { "{}", "[]" }, frames);
    }

    /// <summary>
    /// A Standard group that became valid yesterday and ends at validTo.
    /// </summary>
    static EntitlementGroup Group(DateTime validTo) => new()
    {
        Identifier = "group-std",
        ProductName = "Product",
        LicenseType = LicenseType.Standard,
        ValidFrom = DateTime.UtcNow.AddDays(-1),
        ValidTo = validTo
    };

    /// <summary>
    /// Resolver that returns exactly the groups it was given, for use with UpdateResolver.
    /// </summary>
    sealed class GroupsResolver(params IEntitlementGroup[] groups) : IResolver
    {
        public IEnumerable<IEntitlementGroup> GetAllEntitlementGroups() => groups;
    }
}
