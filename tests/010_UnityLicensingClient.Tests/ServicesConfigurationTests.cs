/*
 * Checks how the remote services configuration is fetched and cached. ServicesConfiguration
 * downloads the configuration for the current environment, writes it to a cache file under the
 * user folder and serves settings from it. ClientConfigurationLoader falls back to that cache when
 * a download fails. Each test points the user folder variable at a temporary folder and restores
 * the variable afterwards.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Platform.FileSystem;

namespace Unity.Licensing.Client.Tests;

public sealed class ServicesConfigurationTests : IDisposable
{
    readonly string m_Root = Directory.CreateTempSubdirectory("services-config").FullName;
    /// <summary>
    /// The previous value is kept so Dispose can restore it, even when it was unset.
    /// </summary>
    readonly string? m_PreviousUserDir = Environment.GetEnvironmentVariable(UnityPaths.UserDirectoryVariable);
    readonly LocalHttpServer m_Server = new LocalHttpServer();

    public ServicesConfigurationTests()
    {
        Environment.SetEnvironmentVariable(UnityPaths.UserDirectoryVariable, m_Root);
    }

    public void Dispose()
    {
        m_Server.Dispose();
        Environment.SetEnvironmentVariable(UnityPaths.UserDirectoryVariable, m_PreviousUserDir);
        Directory.Delete(m_Root, true);
    }

    /// <summary>
    /// The cache path follows the user folder variable, so while a test runs it lies under the
    /// temporary root.
    /// </summary>
    static string CachePath => UnityPaths.GetCachedRemoteServicesConfigurationFilePath("test");

    ClientConfigurationLoader Loader => new ClientConfigurationLoader(NullLogger<ClientConfigurationLoader>.Instance, new HttpClient());

    [Fact]
    public void DownloadedConfigurationIsCachedAndRead()
    {
        // Served at servicesConfigBaseUrl followed by the environment name, test.
        m_Server.Map("/config/test", 200, "{\"licensingServiceBaseUrl\":\"http://127.0.0.1:9/\",\"pollMinutes\":5}");
        // As the program composes it: the cached file reloads on change, under the given settings.
        Directory.CreateDirectory(Path.GetDirectoryName(CachePath)!);
        using var files = new PhysicalFileProvider(Path.GetDirectoryName(CachePath)!);
        var configuration = new ConfigurationBuilder()
            .AddJsonFile(files, Path.GetFileName(CachePath), true, true)
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["currentEnvironment"] = "test",
                ["servicesConfigBaseUrl"] = m_Server.BaseAddress + "config",
            }).Build();

        // Constructing the service already fetched the configuration and wrote the cache, as the
        // assertions below show.
        using var services = new ServicesConfiguration(NullLogger<ServicesConfiguration>.Instance, configuration, new LocalFileSystem(), Loader, 5000);

        Assert.Equal("/config/test", Assert.Single(m_Server.Requests).Path);
        Assert.Equal(5, (int)JObject.Parse(File.ReadAllText(CachePath))["pollMinutes"]!);
        Assert.Equal("http://127.0.0.1:9/", services.GetConfigurationOrDefault("licensingServiceBaseUrl", ""));
        Assert.True(services.TryGetConfiguration("pollMinutes", out int minutes));
        Assert.Equal(5, minutes);
        // A missing key reads as not found, and GetConfigurationOrDefault returns the given
        // default.
        Assert.False(services.TryGetConfiguration("missing", out string _));
        Assert.Equal(7, services.GetConfigurationOrDefault("missing", 7));
    }

    /// <summary>
    /// A 500 status, a body that is not JSON and a JSON array all count as failed downloads.
    /// </summary>
    [Theory]
    [InlineData(500, "{\"a\":\"new\"}")]
    [InlineData(200, "not json")]
    [InlineData(200, "[\"not an object\"]")]
    public void FailedDownloadFallsBackToTheCache(int status, string body)
    {
        m_Server.Map("/config/test", status, body);
        var baseUri = new Uri(m_Server.BaseAddress + "config");

        // With no cache yet, a failed download gives null.
        Assert.Null(Loader.LoadRemoteConfiguration(baseUri, "test"));

        // Once a cache exists, the same failed download returns the cached object, and the cache
        // file keeps its content.
        Loader.CacheRemoteConfiguration(JObject.Parse("{\"a\":\"cached\"}"), "test");
        Assert.Equal("cached", (string?)Loader.LoadRemoteConfiguration(baseUri, "test")!["a"]);
        Assert.Equal("cached", (string?)JObject.Parse(File.ReadAllText(CachePath))["a"]);
    }
}
