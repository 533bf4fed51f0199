/*
 * Read access to service configuration values by key, typed lookups and a dump of all raw string
 * pairs.
 */
using System;
using System.Collections.Generic;

namespace Unity.Licensing.Client.Configuration
{
    public interface IServicesConfiguration : IDisposable
    {
        /// <summary>
        /// Try-pattern lookup; GetConfigurationOrDefault below is the variant that supplies a
        /// fallback instead of a flag.
        /// </summary>
        bool TryGetConfiguration<T>(string key, out T value);

        T GetConfigurationOrDefault<T>(string key, T defaultValue);

        IEnumerable<KeyValuePair<string, string>> GetConfigs();
    }
}
