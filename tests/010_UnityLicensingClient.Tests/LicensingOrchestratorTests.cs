/*
 * Tests LicensingOrchestrator built from the program's own host services, with its entitlement
 * resolver fed in-memory licences. Services builds the host through Program.BuildHost from
 * command-line options and keeps the host for Dispose. Initialized combines those services with a
 * Provider over a Mapper and requires TryInitialize to succeed. The tests cover when floating
 * licensing is enabled, initialization failure, which lease licences the filter keeps, concurrent
 * handshakes and updates, and errors from returning a borrow licence.
 */
using LicenseServerStandIn;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging.Abstractions;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Client.Services.Licensing;
using Unity.Licensing.Client.Services.Replication;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.Server.Shared;
using Unity.Licensing.Server.Shared.Contracts;
using static Unity.Licensing.Client.Tests.LicenseBuilder;

namespace Unity.Licensing.Client.Tests;

public sealed class LicensingOrchestratorTests : IDisposable
{
    /// <summary>
    /// Created per test. Dispose disposes the host first, then restores the environment variables
    /// and deletes the folders.
    /// </summary>
    readonly TempDirs m_Dirs = new TempDirs();
    IHost m_Host;

    public void Dispose()
    {
        m_Host?.Dispose();
        m_Dirs.Dispose();
    }

    IServiceProvider Services(string licensingServiceBaseUrl)
    {
        // Always passes a services config URL and turns the file watcher off; the licensing server
        // URL is added only when one is given.
        var args = new List<string> { "--servicesConfigBaseUrl", "http://127.0.0.1:1/config", "--disable-file-watcher", "true" };
        if (licensingServiceBaseUrl != null)
        {
            args.AddRange(new[] { "--licensingServiceBaseUrl", licensingServiceBaseUrl });
        }

        m_Host = Program.BuildHost(args.ToArray());
        return m_Host.Services;
    }

    /// <summary>The orchestrator on the program's services, its ERP reading the given in-memory licences.</summary>
    (LicensingOrchestrator, EntitlementResolverProvider) Initialized(string licensingServiceBaseUrl, Func<IEnumerable<UnityLicense>> licenses)
    {
        var services = Services(licensingServiceBaseUrl);
        var provider = Provider(new Mapper(licenses));
        // Built directly rather than resolved, so it uses the provider built here; the floating,
        // replication and cleaner services come from the host.
        var orchestrator = new LicensingOrchestrator(NullLogger<LicensingOrchestrator>.Instance,
            services.GetRequiredService<IFloatingLicensingService>(), services.GetRequiredService<IReplicationService>(),
            provider, services.GetRequiredService<InactiveLicenseFileCleaner>());
        Assert.True(orchestrator.TryInitialize(out _));
        return (orchestrator, provider);
    }

    /// <summary>
    /// Maps each identifier to its validation errors, for every group whether accepted or not.
    /// </summary>
    static Dictionary<string, EntitlementGroupError[]> Errors(EntitlementResolverProvider provider) =>
        provider.GetAllEntitlementGroupsDetails().ToDictionary(g => g.Identifier, g => g.ValidationErrors.ToArray());

    /// <summary>
    /// Valid runs from yesterday to tomorrow; Expired has no start and ended a minute ago.
    /// </summary>
    static EntitlementGroup Valid(string id) => Group(id, validFrom: DateTime.UtcNow.AddDays(-1), validTo: DateTime.UtcNow.AddDays(1));

    static EntitlementGroup Expired(string id) => Group(id, validTo: DateTime.UtcNow.AddMinutes(-1));

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TryInitialize_EnablesFloatingLicensingOnlyWithALicensingServerUrl(bool withUrl)
    {
        // With no URL the option is left out of the arguments.
        var orchestrator = Services(withUrl ? "http://127.0.0.1:1/" : null).GetRequiredService<ILicensingOrchestrator>();

        Assert.True(orchestrator.TryInitialize(out _));
        Assert.Equal(withUrl, orchestrator.IsFloatingLicensingEnabled);
    }

    [Fact]
    public void TryInitialize_FailsWhenTheResolverCannotBeBuilt()
    {
        var services = Services(null);
        var orchestrator = new LicensingOrchestrator(NullLogger<LicensingOrchestrator>.Instance,
            services.GetRequiredService<IFloatingLicensingService>(), services.GetRequiredService<IReplicationService>(),
            Provider(new Mapper(() => throw new IOException("disk unreadable"))), services.GetRequiredService<InactiveLicenseFileCleaner>());

        // The mapper's exception message becomes the error text.
        Assert.False(orchestrator.TryInitialize(out var errorMessage));
        Assert.Equal("disk unreadable", errorMessage);
    }

    [Fact]
    public void FloatingLicenseFilter_KeepsOnlyActiveLeases()
    {
        // A running CrossProcessFloating for "held-token" is what lets the "held" Floating licence
        // pass, while "unknown-token" has none.
        using var held = new CrossProcessFloating("held-token", NullLogger.Instance);
        held.Start();
        var (orchestrator, provider) = Initialized("http://127.0.0.1:1/", () => new[]
        {
            License(LicenseType.Floating, null, Valid("noToken")),
            License(LicenseType.Floating, "unknown-token", Valid("untracked")),
            License(LicenseType.Floating, "held-token", Valid("held")),
            License(LicenseType.Borrow, "borrow-token", Valid("borrow")),
            License(LicenseType.Borrow, "old-token", Expired("expired")),
            License(LicenseType.Borrow, "revoking-token", Expired("revoking")).Revoking("x"),
            License(LicenseType.Standard, null, Valid("standard")),
        });

        // Kept are the Borrow, the held Floating and the Standard licence. Rejected are a Floating
        // licence with no token (NoLeaseToken), one whose token has no holder (TokenInactive), and
        // an expired Borrow (Expired).
        Assert.Equal(new[] { "borrow", "held", "standard" },
            provider.Resolver.GetAllEntitlementGroups().Select(g => g.Identifier).Order());
        var errors = Errors(provider);
        Assert.Equal(new[] { EntitlementGroupError.NoLeaseToken }, errors["noToken"]);
        Assert.Equal(new[] { EntitlementGroupError.TokenInactive }, errors["untracked"]);
        Assert.Equal(new[] { EntitlementGroupError.Expired }, errors["expired"]);
        Assert.DoesNotContain(EntitlementGroupError.Expired, errors["revoking"]); // kept by the filter, for its revocations
        // After initialization, accepted borrow leases are tracked under their token.
        Assert.True(orchestrator.m_TrackedLeasesByToken.ContainsKey("borrow-token"));
    }

    [Fact]
    public void FloatingLicenseFilter_RejectsLeasesWhenFloatingIsDisabled()
    {
        // Without a licensing URL, floating is disabled. A missing token still reports
        // NoLeaseToken, any Floating or Borrow licence with a token gets InvalidLicenseType, and
        // only Standard passes.
        var (_, provider) = Initialized(null, () => new[]
        {
            License(LicenseType.Floating, null, Valid("noToken")),
            License(LicenseType.Floating, "floating-token", Valid("floating")),
            License(LicenseType.Borrow, "borrow-token", Valid("borrow")),
            License(LicenseType.Standard, null, Valid("standard")),
        });

        Assert.Equal("standard", Assert.Single(provider.Resolver.GetAllEntitlementGroups()).Identifier);
        var errors = Errors(provider);
        Assert.Equal(new[] { EntitlementGroupError.NoLeaseToken }, errors["noToken"]);
        Assert.Equal(new[] { EntitlementGroupError.InvalidLicenseType }, errors["floating"]);
        Assert.Equal(new[] { EntitlementGroupError.InvalidLicenseType }, errors["borrow"]);
    }

    [Fact]
    public async Task HandshakesAndDisconnectsRunBesideResolverUpdatesThatTrackNewLeases()
    {
        using var server = new RefusingLicenseServer();
        var updates = 0;
        // Each resolver update finds a hundred borrow licences on disk, one of them new.
        var (orchestrator, _) = Initialized(server.BaseAddress, () => Enumerable.Range(Interlocked.Increment(ref updates), 100)
            .Select(i => License(LicenseType.Borrow, $"borrow-{i}", Valid($"borrow-{i}"))).ToList());

        // Each iteration opens a session with a handshake and returns it at once, while the
        // watcher task runs resolver updates at the same time.
        var editor = Task.Run(() =>
        {
            for (var i = 0; i < 1000; i++)
            {
                var session = new Communication.PipeContext();
                Assert.True(orchestrator.OnClientHandshakeSuccess(session).Success);
                Assert.True(orchestrator.TryReturnLicense(session.SessionId));
            }
        });
        var watcher = Task.Run(() =>
        {
            for (var i = 0; i < 1000; i++)
            {
                // Passing error as the assert message shows it if an update fails.
                Assert.True(orchestrator.TryUpdateResolver(out var error), error);
            }
        });
        await Task.WhenAll(editor, watcher);

        // Tokens that drop off disk stay tracked. After initialization plus 1000 updates, updates
        // is 1001 and tokens 1 to 1100 are tracked, which is 1001 + 99.
        Assert.Equal(Volatile.Read(ref updates) + 99, orchestrator.m_TrackedLeasesByToken.Count);
    }

    [Fact]
    public void TryReturnBorrowLicense_AnswersErrors()
    {
        using var server = new RefusingLicenseServer();
        // Only "borrow-token" is tracked from the licences; the floating entry is then inserted
        // into the map by hand.
        var (orchestrator, _) = Initialized(server.BaseAddress, () => new[] { License(LicenseType.Borrow, "borrow-token", Valid("borrow")) });
        var floating = new LicensingOrchestrator.LicenseLease(LicenseLeaseState.Active, "floating-token", DateTime.UtcNow.AddHours(1), LeaseType.Floating);
        orchestrator.m_TrackedLeasesByToken["floating-token"] = new LicensingOrchestrator.TrackedLease(floating, null, NullLogger.Instance);

        // The error cases run in order: an unknown token, a lease that is not a borrow, then a
        // borrow whose return fails.
        Assert.False(orchestrator.TryReturnBorrowLicense("unknown-token", out var error));
        Assert.Equal(LicensingOrchestrator.ErrorLeaseTokenNotFound, error);
        Assert.False(orchestrator.TryReturnBorrowLicense("floating-token", out error));
        Assert.Equal(LicensingOrchestrator.ErrorLeaseNotBorrowType, error);
        Assert.False(orchestrator.TryReturnBorrowLicense("borrow-token", out error));
        Assert.Equal(LicensingOrchestrator.ErrorLeaseReturnFailed, error);
        // Only the borrow case reaches the server, as a single DELETE on
        // /v1/borrow/leases/{token}.
        var request = Assert.Single(server.Requests);
        Assert.Equal(("DELETE", "/v1/borrow/leases/borrow-token"), (request.Method, request.Path));
    }
}
