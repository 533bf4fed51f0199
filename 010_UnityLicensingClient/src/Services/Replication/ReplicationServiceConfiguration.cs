/*
 * Exposes replication settings read from the services configuration, with defaults: no base URL,
 * useLsd on, and a "licenses" folder under the Unity user directory. Each property reads the
 * configuration again on every access instead of caching it. IsValid reports a missing URL
 * separately from an unparsable one.
 */
using System;
using System.IO;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.FileSystem;

namespace Unity.Licensing.Client.Services.Replication
{
    public class ReplicationServiceConfiguration
    {
        public const string LicensingServiceBaseUrlConfigKey = "licensingServiceBaseUrl";
        public const string UseLsdConfigKey = "useLsd";
        /// <summary>
        /// Computed once in the constructor and used whenever the "targetPath" key is absent.
        /// </summary>
        private readonly string m_DefaultTargetPath;
        private readonly IServicesConfiguration m_ServicesConfiguration;

        public ReplicationServiceConfiguration(IServicesConfiguration servicesConfiguration)
        {
            // Define our defaults here
            m_DefaultTargetPath = Path.Combine(UnityPaths.UnityUserDirectory, "licenses");
            // A single instance is held here, so ReplicationService.BuildClientContext changes to
            // its machine key persist across calls.
            ClientContextConfiguration = new ClientContextConfiguration(servicesConfiguration);

            m_ServicesConfiguration = servicesConfiguration;
        }

        private string LicensingServiceBaseUrlConfig => m_ServicesConfiguration.GetConfigurationOrDefault(LicensingServiceBaseUrlConfigKey, string.Empty);
        /// <summary>
        /// This is null when the URL is missing or invalid. ReplicationService checks IsValid
        /// before assigning it.
        /// </summary>
        public Uri LicensingServiceBaseUrl => CommonUtils.TryGetValidServiceUrl(LicensingServiceBaseUrlConfig, out var url) ? url : null;

        public bool UseLsd => m_ServicesConfiguration.GetConfigurationOrDefault(UseLsdConfigKey, true);
        public string TargetPath => m_ServicesConfiguration.GetConfigurationOrDefault("targetPath", m_DefaultTargetPath);
        public ClientContextConfiguration ClientContextConfiguration { get; }

        /// <summary>
        /// Example: an empty value fails with the missing-URL message, while a value
        /// CommonUtils.TryGetValidServiceUrl rejects fails with the invalid-value message, which
        /// includes the value itself.
        /// </summary>
        public bool IsValid(out string errorMessage)
        {
            errorMessage = null;
            var serviceUrl = LicensingServiceBaseUrlConfig;
            if (string.IsNullOrEmpty(serviceUrl))
            {
                errorMessage = $"Failed to acquire Licensing Service URL from configuration under configuration key: {LicensingServiceBaseUrlConfigKey}";
                return false;
            }

            if (!CommonUtils.TryGetValidServiceUrl(serviceUrl, out _))
            {
                errorMessage = $"Invalid value for Licensing Service URL from configuration under configuration key {LicensingServiceBaseUrlConfigKey}: {serviceUrl}";
                return false;
            }

            return true;
        }
    }
}
