/*
 * Disposable, typed access to service settings by key, through a Try lookup or with a fallback
 * default.
 */
using System.Diagnostics.CodeAnalysis;

namespace Unity.Licensing.Client.Configuration
{
    public interface IServicesConfiguration : IDisposable
    {
        /// <summary>
        /// When this returns true, value is guaranteed non-null.
        /// </summary>
        bool TryGetConfiguration<T>(string key, [NotNullWhen(true)] out T? value);

        T? GetConfigurationOrDefault<T>(string key, T? defaultValue);

        IEnumerable<KeyValuePair<string, string?>> GetConfigs();
    }
}
