/*
 * Provides typed access to the client's configuration and refreshes it by downloading the remote
 * services configuration on a timer. The constructor picks the cloud environment, ensures the
 * cache directory exists, reads the polling period and schedules the timer. Each tick asks the
 * configuration loader to fetch remote settings, waits for the configuration's reload token to
 * fire and then raises ConfigurationUpdated. Dispose stops the timer and makes any tick still
 * pending return early. The Try and Get methods read the current IConfiguration directly, so
 * values reloaded into it are seen by later calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.Client.Analytics.AnalyticEvents;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.FileSystem;
using Result = Unity.Licensing.Infrastructure.Result;

namespace Unity.Licensing.Client.Configuration
{
    public class ServicesConfiguration : IServicesConfiguration
    {
        /// <summary>
        /// Default wait, ten seconds, for a remote load to trigger a reload before the attempt
        /// counts as failed.
        /// </summary>
        internal const int defaultDownloadTimeoutInMillisecond = 10000;
        readonly ILogger<ServicesConfiguration> m_Logger;
        readonly IFileSystem m_FileSystem;
        readonly IConfigurationLoader m_ClientConfigurationLoader;
        readonly CloudEnvironmentInfo m_CurrentEnvironmentInfo;
        int downloadTimeoutInMillisecond = defaultDownloadTimeoutInMillisecond;

        IConfiguration m_Config;
        readonly Timer m_PeriodicPollingTimer;
        /// <summary>
        /// Used when configurationPollingPeriod is missing or is not a valid TimeSpan string.
        /// </summary>
        static readonly TimeSpan k_DefaultPollingPeriod = TimeSpan.FromHours(1);
        bool m_IsDisposed;

        /// <summary>
        /// Default bases for remote configuration when servicesConfigBaseUrl is not configured; the
        /// second is chosen for environments whose extension is "china".
        /// </summary>
        static readonly Uri k_DefaultServicesConfigBaseUri = new Uri("https://public-cdn.cloud.example/config");
        static readonly Uri k_DefaultServicesConfigBaseUri_China = new Uri("https://public-cdn.china.example/config");
        internal const string ServicesConfigBaseUrlJsonPropertyName = "servicesConfigBaseUrl";
        internal const string ConfigurationPollingPeriodJsonPropertyName = "configurationPollingPeriod";

        /// <summary>
        /// Starts with an empty handler so raising it needs no null check.
        /// </summary>
        internal event Action ConfigurationUpdated = () => { };

        public ServicesConfiguration(ILogger<ServicesConfiguration> logger, IConfiguration configuration, IFileSystem fileSystem, IConfigurationLoader configurationLoader, int downloadTimeOutInMillisecond = defaultDownloadTimeoutInMillisecond)
        {
            downloadTimeoutInMillisecond = downloadTimeOutInMillisecond;
            m_Logger = logger;
            m_Config = configuration ?? throw new ArgumentNullException(nameof(configuration));
            m_FileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem));
            m_ClientConfigurationLoader = configurationLoader ?? throw new ArgumentNullException(nameof(configurationLoader));

            // Without a currentEnvironment setting, the environment is "production".
            var envName = GetConfigurationOrDefault("currentEnvironment", "production");
            m_CurrentEnvironmentInfo = new CloudEnvironmentInfo(envName);

            // Initialize the config file path
            var cachedConfigPath = UnityPaths.GetCachedRemoteServicesConfigurationFilePath(m_CurrentEnvironmentInfo.Name);

            DirectoryInfo configDir = null;
            // Directory creation failures are logged and construction continues.
            try
            {
                configDir = new FileInfo(cachedConfigPath).Directory;
                if (configDir is not { Exists: true })
                {
                    configDir?.Create();
                }
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Unable to create config directory {configDir?.FullName}. Exception: {Exception}", configDir?.FullName ?? "UNKNOWN", e);
            }

            // For example, "00:30:00" gives a 30-minute period and is logged; "abc" or a missing
            // key falls back to one hour.
            if (!TryGetConfiguration(ConfigurationPollingPeriodJsonPropertyName, out string timerPeriodValue) || !TimeSpan.TryParse(timerPeriodValue, out var timerPeriod))
            {
                timerPeriod = k_DefaultPollingPeriod;
            }
            else
            {
                m_Logger.LogInformation("Configuration polling period is set manually to: \"{TimerPeriod:g}\"", timerPeriod);
            }

            // Created without a schedule so the first-run decision below can pick the due time.
            m_PeriodicPollingTimer = new Timer(OnPollingTimer);
            // With a cached file present, the first download waits one full period.
            var startupTime = timerPeriod;
            // fallback to download config from CDN in case local config not exist
            if (!m_FileSystem.FileExists(cachedConfigPath))
            {
                // In production the first tick fires at once on a timer thread; other environments
                // download synchronously here, blocking the constructor for up to the download
                // timeout.
                if (m_CurrentEnvironmentInfo.Name == "production")
                {
                    startupTime = TimeSpan.Zero;
                }
                else
                {
                    // fallback to download config from CDN in case local config not exist, synchronous call
                    DownloadAndLoadRemoteConfig();
                }
            }
            // After the first run the timer repeats every period.
            m_PeriodicPollingTimer.Change(startupTime, timerPeriod);
        }

        public void Dispose()
        {
            // Prevent the timer from reloading the configuration any further
            m_IsDisposed = true;
            // Note: We never uninitialize/dispose the config sources
            m_PeriodicPollingTimer?.Change(Timeout.Infinite, Timeout.Infinite);
            m_PeriodicPollingTimer?.Dispose();
        }

        /// <summary>
        /// Reload the configuration from the configuration source and raise the ConfigurationUpdated event.
        /// </summary>
        void OnPollingTimer(object o)
        {
            // Checked first because a callback can already be queued when Dispose runs.
            if (m_IsDisposed)
            {
                return;
            }

            using (var span = LicensingClientAnalytics.BackgroundProcessSpan(nameof(ServicesConfiguration), nameof(DownloadAndLoadRemoteConfig)))
            {
                var result = DownloadAndLoadRemoteConfig();
                if (!result.Success)
                {
                    // Failures are only recorded on the span; the next tick tries again.
                    span.SetExecutionResult(false, result.Error);
                }
            }
        }

        Result DownloadAndLoadRemoteConfig()
        {
            // Taken before the load starts so a reload triggered during the load still flips this
            // token.
            var configReloadToken = m_Config.GetReloadToken();
            var configBaseUri = GetConfigurationOrDefault(ServicesConfigBaseUrlJsonPropertyName, GetDefaultServicesConfigBaseUri());

            m_ClientConfigurationLoader.LoadRemoteConfiguration(configBaseUri, m_CurrentEnvironmentInfo.Name);

            if (!configReloadToken.HasChanged)
            {
                // The configuration has not been changed via local file (will trigger the change of this Token).
                // Waiting for the background Load task to finish
                var sw = System.Diagnostics.Stopwatch.StartNew();
                m_Logger.LogDebug("Waiting for configuration to be reloaded");
                // Polls the token until it changes or the timeout passes; on timeout,
                // ConfigurationUpdated is not raised.
                if (!SpinWait.SpinUntil(() => configReloadToken.HasChanged, downloadTimeoutInMillisecond))
                {
                    // Integer division, so a 1500 ms timeout is reported as 1 second.
                    var error = $"Unable to reload configuration within {downloadTimeoutInMillisecond / 1000} seconds";
                    m_Logger.LogWarning(error);
                    return Result.Fail(error);
                }
                m_Logger.LogDebug("Configuration updated in {Milliseconds} ms", sw.ElapsedMilliseconds);
            }

            // The configuration has been reloaded, so propagate to interested parties.
            ConfigurationUpdated();

            return Result.Ok();
        }

        public bool TryGetConfiguration<T>(string key, out T value)
        {
            // Missing keys bind to null for reference types, which reports false.
            value = m_Config.GetSection(key).Get<T>();
            return value != null;
        }

        public bool TryGetUtcDateTime(string key, out System.DateTime value)
        {
            value = m_Config.GetSection(key).Get<DateTime>();

            // The default DateTime doubles as "not set", so a configured value equal to
            // DateTime.MinValue also reports false.
            if (value != default(DateTime))
            {
                // Values of Local or Unspecified kind are converted as local time.
                value = value.ToUniversalTime();
                return true;
            }

            return false;
        }

        public T GetConfigurationOrDefault<T>(string key, T defaultValue)
        {
            // Converts the string value to T, returning defaultValue when the key is absent.
            return m_Config.GetValue(key, defaultValue);
        }

        public IEnumerable<KeyValuePair<string, string>> GetConfigs()
        {
            // Flattened key/value pairs of every section, with nested keys joined by colons.
            return m_Config.AsEnumerable();
        }

        Uri GetDefaultServicesConfigBaseUri()
        {
            return m_CurrentEnvironmentInfo.Extension == "china" ?
                k_DefaultServicesConfigBaseUri_China :
                k_DefaultServicesConfigBaseUri;
        }
    }
}
