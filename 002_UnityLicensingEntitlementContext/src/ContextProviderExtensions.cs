using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// Extension methods for context providers
    /// </summary>
    public static class ContextProviderExtensions
    {
        /// <summary>
        /// Gets the context value associated with a key
        /// </summary>
        /// <param name="provider">The context provider</param>
        /// <param name="key">The key</param>
        /// <returns>The context value</returns>
        public static string GetValue(this IContextProvider provider, string key)
        {
            // Unlike GetValueOrNull, a missing key throws KeyNotFoundException, but a key present
            // with a null value is returned as null.
            if (!provider.TryGetValue(key, out var value))
            {
                throw new KeyNotFoundException();
            }

            return value;
        }

        /// <summary>
        /// Gets the value of a key from the context, or null if the key doesn't exist
        /// </summary>
        /// <param name="provider">The context provider</param>
        /// <param name="key">The key</param>
        /// <returns>The value</returns>
        public static string GetValueOrNull(this IContextProvider provider, string key)
        {
            if(!provider.TryGetValue(key, out var value))
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// Returns the available key, value pairs in the context
        /// </summary>
        /// <param name="provider">The context provider</param>
        /// <returns>The available contexts</returns>
        public static IDictionary<string, string> Dump(this IContextProvider provider)
        {
            // Each value is looked up twice, once to filter and once to store it; a listed key
            // whose lookup fails is skipped.
            return provider.Keys
                .Where(key => !string.IsNullOrWhiteSpace(provider.GetValueOrNull(key)))
                .ToDictionary(k => k, provider.GetValueOrNull);
        }

        /// <summary>
        /// Wraps the instance in a cache that defers the lookup of actual values
        /// </summary>
        /// <param name="provider">The context provider</param>
        /// <param name="invalidationPeriod">The invalidation period for the cache</param>
        /// <returns>a cached context provider</returns>
        public static IContextProvider WithCaching(this IContextProvider provider, TimeSpan? invalidationPeriod = null)
        {
            return new CachedContextProvider(provider, invalidationPeriod);
        }

        /// <summary>
        /// Gets the machine ID based on the information provided
        /// </summary>
        /// <param name="context">The context</param>
        /// <param name="runtimeInfo">The runtime information</param>
        /// <returns>A machine identifier</returns>
        /// <exception cref="ArgumentNullException">if provider is not specified</exception>
        public static string GetMachineId(this IContextProvider context, Platform.IRuntimeInfo runtimeInfo = null)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // When no runtime info is passed in, the one for the current process is used.
            var platformInfo = runtimeInfo ?? Platform.PlatformHelper.RuntimeInfo;

            //reorder binding for non-windows to match standard download
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding1, out var binding1);
            // Lookups that fail leave their variable null, and null concatenates as empty, so a
            // missing binding just drops out of the hashed text.
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding2, out var binding2);
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding5, out var binding5);

            // Off Windows, binding 2 is preferred and binding 5 is used only when binding 2 is
            // null or empty.
            var binding = binding2;
            if (string.IsNullOrEmpty(binding))
            {
                binding = binding5;
            }

            // For example, "A" plus "B" is hashed as "AB"; the values are joined with no
            // separator, so different pairs can produce the same text.
            string toHash = binding1 + binding;

            // on Windows, additionally include the 4th value
            if (platformInfo.IsWindows)
            {
                context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding4, out var binding4);
                // On Windows this replaces the text built above: binding 5 is never used, even
                // when binding 2 is empty.
                toHash = binding1 + binding2 + binding4;
            }

#pragma warning disable SYSLIB0021 // suppress warning about using legacy cryptographic algorithm
            // Changing the algorithm or the string order changes every machine ID this code
            // produces.
            using var cryptoProvider = SHA1.Create();
            // The 20-byte SHA-1 digest is Base64 encoded into a 28-character string.
            return Convert.ToBase64String(cryptoProvider.ComputeHash(Encoding.UTF8.GetBytes(toHash)));
#pragma warning restore SYSLIB0021
        }

        /// <summary>
        /// Gets the machine ID based on the information provided
        /// </summary>
        /// <param name="context">The context</param>
        /// <returns>A machine identifier</returns>
        /// <exception cref="ArgumentNullException">if provider is not specified</exception>
        public static string GetMachineId2(this IContextProvider context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding5, out var binding5);
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding2, out var binding2);
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding4, out var binding4);

            // The order here differs from GetMachineId and the platform is not checked, so the two
            // IDs never match each other.
            string toHash = binding5 + binding2 + binding4;

#pragma warning disable SYSLIB0021 // suppress warning about using legacy cryptographic algorithm
            using var cryptoProvider = SHA1.Create();
            return Convert.ToBase64String(cryptoProvider.ComputeHash(Encoding.UTF8.GetBytes(toHash)));
#pragma warning restore SYSLIB0021
        }

        /// <summary>
        /// Exposes the keys of a provider that pass a filter, under mapped names; values are read
        /// from the provider on each lookup
        /// </summary>
        /// <param name="provider">The context provider</param>
        /// <param name="keyFilter">Selects the keys to expose</param>
        /// <param name="keyMap">Maps a selected key to the name it is exposed under</param>
        /// <returns>A context provider with the selected keys</returns>
        public static IContextProvider WithExtraKeys(this IContextProvider provider, Func<string, bool> keyFilter, Func<string, string> keyMap)
        {
            return new ExtraKeysContextProvider(provider, keyFilter, keyMap);
        }

        /// <summary>
        /// Returns the key, value pairs of the context that have a value, as sent with a floating
        /// license request. A key whose lookup fails is left out
        /// </summary>
        /// <param name="provider">The context provider</param>
        /// <returns>The context values</returns>
        public static IDictionary<string, string> GetContextForFloatingLicense(this IContextProvider provider)
        {
            var context = new Dictionary<string, string>();
            foreach (var key in provider.Keys)
            {
                if (provider.TryGetValue(key, out var value) && !string.IsNullOrWhiteSpace(value))
                {
                    context[key] = value;
                }
            }

            return context;
        }
    }
}
