/*
 * Fetches the JSON services configuration for one environment over HTTP and keeps a copy on disk
 * for each environment as a fallback. LoadRemoteConfiguration drives the flow. It calls
 * TryDownloadRemoteConfiguration, which gets the body through GetStringContent and parses it. On
 * success the object is written to the cache file, and on any failure the cached file is read
 * instead. Download, parse and cache errors are logged as warnings rather than thrown, so callers
 * only receive a JObject or null. Both cache methods compute the path from the environment with
 * the same helper, so they write and read the same file.
 */
#nullable enable
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using Unity.Licensing.EntitlementResolver.Utils;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Platform.FileSystem;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Result = Unity.Licensing.Infrastructure.Result;

namespace Unity.Licensing.Client.Configuration
{
    public class ClientConfigurationLoader : IConfigurationLoader
    {
        private readonly ILogger<ClientConfigurationLoader> m_Logger;
        private HttpClient m_HttpClient;

        public ClientConfigurationLoader(ILogger<ClientConfigurationLoader> logger, HttpClient httpClient)
        {
            m_HttpClient = httpClient;
            m_Logger = logger;
        }

        /// <summary>
        /// Returns the fresh download when it succeeds, otherwise the last cached copy, and null
        /// when neither is available. A failed cache write does not change the returned value.
        /// </summary>
        public JObject? LoadRemoteConfiguration(Uri serviceConfigUri, string currentEnvironment)
        {
            if (TryDownloadRemoteConfiguration(serviceConfigUri, currentEnvironment, out var remoteJsonConfiguration))
            {
                CacheRemoteConfiguration(remoteJsonConfiguration!, currentEnvironment);
            }
            else
            {
                // if download fails - try get locally cached configuration
                remoteJsonConfiguration = TryLoadCachedRemoteConfiguration(currentEnvironment);
            }

            return remoteJsonConfiguration;
        }

        [SuppressMessage("Usage", "SecurityIntelliSenseCS:MS Security rules violation",
            Justification = "Not using a credential.")]
        public bool TryDownloadRemoteConfiguration(Uri serviceConfigBaseUri, string currentEnvironment,
            [NotNullWhen(true)] out JObject? remoteJsonConfiguration)
        {
            // The environment is appended as a last path segment. A base whose path is /config
            // with environment prod gives /config/prod on the same host, because a relative
            // reference starting with a slash replaces the base path.
            Uri serviceConfigUri = new Uri(serviceConfigBaseUri,
                Uri.UnescapeDataString(serviceConfigBaseUri.AbsolutePath) + "/" + currentEnvironment);

            try
            {
                var contentLoadingResult = GetStringContent(serviceConfigUri);
                if (!contentLoadingResult.Success)
                {
                    m_Logger.LogWarning("Couldn't download remote config from: \"{ServiceConfigUri}\" result is: {Error}", serviceConfigUri, contentLoadingResult.Error);
                    remoteJsonConfiguration = null;
                    return false;
                }

                // JObject.Parse throws a JsonException subclass when the body is not valid JSON or
                // its root is not an object, and the first catch turns that into a false result.
                remoteJsonConfiguration = JObject.Parse(contentLoadingResult.Value);
                m_Logger.LogInformation("Downloaded remote config from: \"{ServiceConfigUri}\"",
                    serviceConfigUri);
                return true;
            }
            catch (JsonException e)
            {
                m_Logger.LogWarning(e, "Unable to deserialize remote configuration. Exception: {Exception}", e);
                remoteJsonConfiguration = null;
                return false;
            }
            catch (Exception e)
            {
                m_Logger.LogWarning(e,
                    "Unable to download configuration from remote source located at: {ServiceConfigUri}. Exception: {Exception}",
                    serviceConfigUri, e);
                remoteJsonConfiguration = null;
                return false;
            }
        }

        /// <summary>
        /// Wraps the HTTP outcome in a Result instead of throwing. A non-success status becomes a
        /// failure carrying the status code and reason phrase, and an exception becomes a failure
        /// carrying its message.
        /// </summary>
        private Result<string> GetStringContent(Uri serviceConfigUri)
        {
            using (var requestMessage = new HttpRequestMessage(HttpMethod.Get, serviceConfigUri))
            {
                try
                {
                    // Send and GetResult block the calling thread until the response and its body
                    // have arrived.
                    using var response = m_HttpClient.Send(requestMessage);
                    if (response.IsSuccessStatusCode)
                    {
                        return Result.Ok(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                    }

                    return Result.Fail<string>($"{response.StatusCode}, {response.ReasonPhrase}");
                }
                catch (Exception e)
                {
                    return Result.Fail<string>(
                        $"An error as occured while fetching config from {serviceConfigUri}: {e.Message}");
                }
            }
        }

        public void CacheRemoteConfiguration(JObject remoteJsonConfiguration, string currentEnvironment)
        {
            // write to cache file
            var cachedConfigurationFilePath =
                UnityPaths.GetCachedRemoteServicesConfigurationFilePath(currentEnvironment);
            try
            {
                // The parent directory is created first, because File.Open with FileMode.Create
                // does not create missing directories.
                var directory = new FileInfo(cachedConfigurationFilePath).Directory!;
                if (!directory.Exists)
                {
                    directory.Create();
                }

                // FileMode.Create truncates an existing cache file, and FileShare.Read lets
                // readers open it while it is being written.
                using (var fileStream = File.Open(cachedConfigurationFilePath, FileMode.Create, FileAccess.Write, FileShare.Read))
                using (var file = new StreamWriter(fileStream))
                using (var writer = new JsonTextWriter(file) {Formatting = Formatting.Indented})
                {
                    remoteJsonConfiguration.WriteTo(writer);
                    m_Logger.LogInformation("Unity remote config is updated: \"{CachedRemoteConfigFilePath}\"", cachedConfigurationFilePath);
                }
            }
            catch (Exception e)
            {
                // Cache failures are only logged, so a successful download is still returned to
                // the caller.
                m_Logger.LogWarning(e, "Unable to cache remote configuration locally. Expected path: {CachedRemoteConfigFilePath}", cachedConfigurationFilePath);
            }
        }

        private JObject? TryLoadCachedRemoteConfiguration(string currentEnvironment)
        {
            var cachedConfigurationFilePath =
                UnityPaths.GetCachedRemoteServicesConfigurationFilePath(currentEnvironment);
            try
            {
                // A missing cache file returns null without logging a warning.
                if (File.Exists(cachedConfigurationFilePath))
                {
                    using (var fileStream = File.OpenRead(cachedConfigurationFilePath))
                    using (var file = new StreamReader(fileStream))
                    using (var reader = new JsonTextReader(file))
                    {
                        // A file that holds valid JSON whose root is not an object yields null
                        // through the as cast. Malformed content throws and is logged below.
                        return JToken.ReadFrom(reader) as JObject;
                    }
                }
            }
            catch (Exception e)
            {
                m_Logger.LogWarning(e, "Unable to deserialize cached remote configuration at {CachedRemoteConfigFilePath}", cachedConfigurationFilePath);
            }
            return null;
        }
    }
}
