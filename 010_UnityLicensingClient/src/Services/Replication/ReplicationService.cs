/*
 * Downloads the entitlement sync archive from the licensing server and unpacks it into the
 * configured target directory. TryInitialize must succeed first, because it validates the
 * configuration and sets the HttpClient base address that the relative sync routes depend on.
 * Replicate builds a client context, posts it, requires a successful and non-empty response, then
 * extracts the zip. It reports every failure by logging and returning false rather than throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Server.Shared.Contracts;

namespace Unity.Licensing.Client.Services.Replication
{
    internal class ReplicationService : IReplicationService
    {
        private readonly ILogger<ReplicationService> m_Logger;
        private readonly ReplicationServiceConfiguration m_ReplicationConfiguration;
        private readonly HttpClient m_HttpClient;
        private readonly IContextProvider m_ContextProvider;

        public ReplicationService(
            ILogger<ReplicationService> logger,
            ReplicationServiceConfiguration replicationServiceConfiguration,
            HttpClient httpClient,
            IContextProvider contextProvider)
        {
            m_ReplicationConfiguration = replicationServiceConfiguration;
            m_HttpClient = httpClient;
            m_ContextProvider = contextProvider;
            m_Logger = logger;
        }

        public bool TryInitialize(out string errorMessage)
        {
            errorMessage = null;
            if (!m_ReplicationConfiguration.IsValid(out errorMessage))
            {
                return false;
            }

            // HttpClient does not allow BaseAddress to change after its first request, so this
            // must run before any Replicate call.
            m_HttpClient.BaseAddress = m_ReplicationConfiguration.LicensingServiceBaseUrl;
            return true;
        }

        public async Task<bool> Replicate()
        {
            // UseLsd defaults to true in the configuration, which selects the v2 route.
            var syncRoute = m_ReplicationConfiguration.UseLsd ? "/v2/license/sync" : "/v1/license/sync";

            var clientContext = BuildClientContext(m_ContextProvider, m_ReplicationConfiguration);

            // An invalid context is logged as indented JSON and no request is sent.
            if (!clientContext.IsValid)
            {
                m_Logger.LogError("Unable to replicate due to invalid client context: {ClientContext}", JsonConvert.SerializeObject(clientContext, Formatting.Indented));
                return false;
            }

            using var content = clientContext.CreateJsonRequestContent();
            m_Logger.LogInformation("Syncing entitlements from {SyncRoute}", syncRoute);
            var timer = Stopwatch.StartNew();

            HttpResponseMessage response;
            try
            {
                response = await m_HttpClient.PostAsync(syncRoute, content);
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Exception caught while trying to sync license files, replication failed");
                return false;
            }

            // The body is read twice: as text to reject error or empty responses, then as a stream
            // for the zip.
            var contentString = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)
            {
                m_Logger.LogError("Error while sending request to {SyncRoute} ({response.StatusCode}) {ResponseContent}",
                    syncRoute, response.StatusCode, contentString);
                return false;
            }

            // A successful status with an empty body still counts as a failed replication.
            if (string.IsNullOrEmpty(contentString))
            {
                m_Logger.LogError("Error while reading response from {SyncRoute} ({response.StatusCode}). No content found in the response",
                    syncRoute, response.StatusCode);
                return false;
            }

            await using var contentStream = await response.Content.ReadAsStreamAsync();
            try
            {
                await UncompressZipArchive(contentStream, m_ReplicationConfiguration.TargetPath);
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Error while un-compressing the response from {SyncRoute}", syncRoute);
                return false;
            }

            m_Logger.LogInformation("Successfully synced entitlements from {SyncRoute} in {TotalSeconds} seconds", syncRoute, timer.Elapsed.TotalSeconds);
            return true;
        }

        /// <summary>
        /// The client context of the requests to the licensing server (the sync here, the leases and
        /// sessions of FloatingLicensingService).
        /// </summary>
        internal static ClientContext BuildClientContext(IContextProvider contextProvider, ReplicationServiceConfiguration configuration)
        {
            var additionalContext = contextProvider.GetContextForFloatingLicense();
            // The key is switched only when the provider holds the first legacy key with a null
            // value; an absent key changes nothing. The change is written into the shared
            // configuration object, so every later context also uses the fallback key.
            if (contextProvider.TryGetValue("Legacy.MachineBinding5", out var machineIdentifier) &&
                machineIdentifier == null)
            {
                configuration.ClientContextConfiguration.MachineIdentifierKey = "Legacy.MachineBinding1";
            }

            return new ClientContext(configuration.ClientContextConfiguration.UserIdentifierKey,
                configuration.ClientContextConfiguration.MachineIdentifierKey, additionalContext);
        }

        private async Task UncompressZipArchive(Stream contentStream, string destination)
        {
            m_Logger.LogInformation("Extracting response content to {Destination}", destination);

            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            // The root gets a trailing separator so the prefix test below cannot match a sibling
            // folder. Example: "/data/licenses/" does not match "/data/licenses2/a".
            var destinationRoot = Path.GetFullPath(destination);
            if (!Path.EndsInDirectorySeparator(destinationRoot))
            {
                destinationRoot += Path.DirectorySeparatorChar;
            }

            using var archive = new ZipArchive(contentStream, ZipArchiveMode.Read);
            var entryCount = archive.Entries.Count;
            var extractedCount = 0;

            foreach (var entry in archive.Entries)
            {
                var entryFullPath = Path.GetFullPath(Path.Combine(destinationRoot, entry.FullName));
                // An entry such as "../x.xml" resolves to "/data/x.xml" and throws, which aborts
                // extraction and leaves files written earlier in place. Replicate catches this and
                // returns false.
                if (!entryFullPath.StartsWith(destinationRoot, StringComparison.Ordinal))
                {
                    throw new IOException($"Zip archive entry '{entry.FullName}' resolves outside of the destination directory '{destination}'");
                }

                // An empty Name marks a directory entry, which is created rather than copied.
                if (entry.Name == string.Empty)
                {
                    if (!Directory.Exists(entryFullPath))
                    {
                        Directory.CreateDirectory(entryFullPath);
                    }

                    continue;
                }

                await using var entryStream = entry.Open();
                // FileMode.Create overwrites an existing license file with the synced copy.
                await using var fileStream = new FileStream(entryFullPath, FileMode.Create);
                await entryStream.CopyToAsync(fileStream);
                m_Logger.LogInformation("Extracted file {ExtractedCount} of {EntryCount} from zip archive/{FullName} to {FullPath}",
                    ++extractedCount, entryCount, entry.FullName, entryFullPath);
            }
        }
    }
}
