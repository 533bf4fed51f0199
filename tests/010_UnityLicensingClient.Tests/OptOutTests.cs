/*
 * Runs one opt-out sync against a local HTTP server and checks what reaches the log and the config
 * file. Each Sync call builds a new client, status provider and config file updater over a
 * temporary folder. The service first asks for the user, then for that user's opt-out status, and
 * writes only when both answer.
 */
using LicenseServerStandIn;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Client.Services.Analytics;
using Unity.Licensing.Genesis;
using Unity.Licensing.Platform.FileSystem;

namespace Unity.Licensing.Client.Tests;

public sealed class OptOutTests : IDisposable
{
    /// <summary>
    /// Each test gets its own temporary folder, which Dispose deletes recursively.
    /// </summary>
    readonly string m_Root = Directory.CreateTempSubdirectory("opt-out").FullName;
    readonly CapturedLog m_Log = new CapturedLog();

    public void Dispose() => Directory.Delete(m_Root, true);

    string ConfigPath => Path.Combine(m_Root, "config", "client-config.json");

    Task<TimeSpan> Sync(string baseAddress)
    {
        var client = new GenesisClient(new HttpClient { BaseAddress = new Uri(baseAddress) });
        var service = new OptOutConfigPeriodicUpdateService(m_Log.For<OptOutConfigPeriodicUpdateService>(),
            new OptOutStatusProvider(m_Log.For<OptOutStatusProvider>(), client), new JsonConfigFileUpdater(ConfigPath, new LocalFileSystem()));
        return service.SyncOptOutConfig(CancellationToken.None);
    }

    [Fact]
    public async Task RefusedLookupIsLoggedAndNothingWritten()
    {
        using var server = new RefusingLicenseServer();

        // The sync returns a 60-minute interval even when the lookup is refused.
        Assert.Equal(TimeSpan.FromMinutes(60), await Sync(server.BaseAddress));

        // Only the user lookup is made; the opt-out path is never requested after the 403.
        Assert.Equal("/v1/users/me", Assert.Single(server.Requests).Path);
        Assert.Contains(m_Log.Entries, e => e.Level == LogLevel.Warning && e.Message.Contains("[GetUserInfo]") && e.Message.Contains("403"));
        Assert.False(File.Exists(ConfigPath));
    }

    [Fact]
    public async Task AnsweredStatusIsWrittenToTheConfigFile()
    {
        using var server = new LocalHttpServer().Map("/v1/users/me", 200, "{\"foreignKey\":\"user-1\"}");

        // The opt-out lookup is not answered yet: nothing is written.
        await Sync(server.BaseAddress);
        Assert.Contains(m_Log.Entries, e => e.Level == LogLevel.Warning && e.Message.Contains("[GetIRSOptOutStatus]"));
        Assert.False(File.Exists(ConfigPath));

        // Map adds a route to the running server, so the second sync gets the opt-out reply.
        server.Map("/v1/users/user-1/opt-out", 200, "{\"optOutStatus\":true}");
        Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath)!);
        // A file that already holds another key shows that the update merges into the JSON instead
        // of replacing the whole file.
        File.WriteAllText(ConfigPath, "{\"optOutAnalyticsCache\":false,\"other\":1}");
        await Sync(server.BaseAddress);

        var written = JObject.Parse(File.ReadAllText(ConfigPath));
        Assert.True((bool)written["optOutAnalyticsCache"]!);
        Assert.Equal(1, (int)written["other"]!);
        // Each sync asks for the user before the opt-out status, which makes four requests in this
        // order across the two runs.
        Assert.Equal(new[] { "/v1/users/me", "/v1/users/user-1/opt-out", "/v1/users/me", "/v1/users/user-1/opt-out" },
            server.Requests.Select(r => r.Path));
    }
}
