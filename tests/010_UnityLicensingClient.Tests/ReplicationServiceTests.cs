/*
 * Checks ReplicationService against a local HTTP server: the service posts the machine's context
 * to a sync route, then unpacks the returned zip under a target folder. Each run builds an
 * in-memory configuration, a context with a user and machine bindings, and the service, and
 * TryInitialize must succeed before Replicate is called. The tests cover both sync routes, entries
 * that would land outside the target, an error status and a context without a user.
 */
using System.IO.Compression;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Client.Services.Replication;
using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.Client.Tests;

public sealed class ReplicationServiceTests : IDisposable
{
    readonly string m_Root = Directory.CreateTempSubdirectory("replication").FullName;
    readonly LocalHttpServer m_Server = new LocalHttpServer();

    public void Dispose()
    {
        // The server is stopped before the folder is deleted.
        m_Server.Dispose();
        Directory.Delete(m_Root, true);
    }

    string TargetPath => Path.Combine(m_Root, "licenses");

    /// <summary>
    /// Builds the zip in memory. Passing true for leaveOpen keeps the stream usable after the
    /// archive is disposed, and that disposal writes the central directory, so ToArray returns a
    /// complete file.
    /// </summary>
    static byte[] Zip(params (string Name, string Content)[] entries)
    {
        var stream = new MemoryStream();
        using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
        {
            foreach (var (name, content) in entries)
            {
                // Each entry's writer is disposed before the next entry is created, since a
                // ZipArchive in create mode allows only one open entry at a time.
                using var writer = new StreamWriter(archive.CreateEntry(name).Open());
                writer.Write(content);
            }
        }
        return stream.ToArray();
    }

    async Task<bool> Replicate(bool useLsd = true, string user = "alice")
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["licensingServiceBaseUrl"] = m_Server.BaseAddress,
            ["targetPath"] = TargetPath,
            ["useLsd"] = useLsd.ToString(),
        }).Build();
        // Binding 5 present but null: the machine identifier falls back to binding 1.
        var context = new ManualContextProvider { { "EnvironmentUser", user }, { "Legacy.MachineBinding1", "m1" }, { "Legacy.MachineBinding5", null! } };
        var service = new ReplicationService(NullLogger<ReplicationService>.Instance,
            new ReplicationServiceConfiguration(new ConfigurationOver(configuration)), new HttpClient(), context);
        Assert.True(service.TryInitialize(out _));
        return await service.Replicate();
    }

    [Theory]
    [InlineData(true, "/v2/license/sync")]
    [InlineData(false, "/v1/license/sync")]
    public async Task ReplicatePostsTheClientContextAndExtractsTheZip(bool useLsd, string route)
    {
        // Includes an empty directory entry, sub/, and b.xml written under it.
        m_Server.Map(route, 200, Zip(("a.ulf", "ulf"), ("sub/", ""), ("sub/b.xml", "xml")));

        Assert.True(await Replicate(useLsd));

        Assert.Equal("ulf", File.ReadAllText(Path.Combine(TargetPath, "a.ulf")));
        Assert.Equal("xml", File.ReadAllText(Path.Combine(TargetPath, "sub", "b.xml")));
        var request = Assert.Single(m_Server.Requests);
        Assert.Equal("POST", request.Method);
        var body = JObject.Parse(request.Body);
        // The body names which context keys hold the user and machine ids and carries their values
        // under Context.
        Assert.Equal("EnvironmentUser", (string?)body["UserIdKey"]);
        Assert.Equal("Legacy.MachineBinding1", (string?)body["MachineIdKey"]);
        Assert.Equal("alice", (string?)body["Context"]!["EnvironmentUser"]);
        Assert.Equal("m1", (string?)body["Context"]!["Legacy.MachineBinding1"]);
    }

    [Theory]
    [InlineData("../escape.ulf")]
    [InlineData("../licenses-old/escape.ulf")]
    public async Task ReplicateRefusesAnEntryOutsideTheTarget(string entry)
    {
        // The sibling folder exists, so only the prefix check stops the write into it.
        Directory.CreateDirectory(Path.Combine(m_Root, "licenses-old"));
        m_Server.Map("/v2/license/sync", 200, Zip((entry, "x")));

        Assert.False(await Replicate());

        // The entry's resolved path must not exist; for example TargetPath/../escape.ulf resolves
        // to m_Root/escape.ulf.
        Assert.False(File.Exists(Path.GetFullPath(Path.Combine(TargetPath, entry))));
    }

    [Fact]
    public async Task ReplicateRefusesAnErrorStatusAndAnInvalidContext()
    {
        m_Server.Map("/v2/license/sync", 500, Zip(("a.ulf", "x")));
        // A 500 fails replication even though the reply carries a zip body.
        Assert.False(await Replicate());

        // Without a user the context is invalid and nothing is sent.
        Assert.False(await Replicate(user: " "));
        // Only the first run reached the server, so the run with a blank user sent nothing.
        Assert.Single(m_Server.Requests);
        // The zip from the 500 reply was not extracted.
        Assert.False(File.Exists(Path.Combine(TargetPath, "a.ulf")));
    }

    /// <summary>The typed reads of the services configuration over an in-memory configuration.</summary>
    sealed class ConfigurationOver(IConfiguration configuration) : IServicesConfiguration
    {
        /// <summary>
        /// A key counts as present when binding its section gives a non-null value.
        /// </summary>
        public bool TryGetConfiguration<T>(string key, out T value) => (value = configuration.GetSection(key).Get<T>()!) != null;

        public T GetConfigurationOrDefault<T>(string key, T defaultValue) => configuration.GetValue(key, defaultValue)!;

        public IEnumerable<KeyValuePair<string, string>> GetConfigs() => configuration.AsEnumerable()!;

        public void Dispose()
        {
        }
    }
}
