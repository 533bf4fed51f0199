using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Unity.Licensing.Platform;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// Provides extension methods for working with <see cref="IContextProvider"/>s.
    /// </summary>
    public static class ContextProviderExtensions
    {
        /// <summary>
        /// Returns the value associated with the given key for this IContextProvider.
        /// </summary>
        /// <exception cref="KeyNotFoundException">Thrown when the key is not known to this IContextProvider</exception>
        public static string GetValue(this IContextProvider provider, string key)
        {
            if (!provider.TryGetValue(key, out var value))
            {
                // Raised only when the provider reports false; a true result with a null value is
                // returned as null.
                throw new KeyNotFoundException();
            }

            return value;
        }

        /// <summary>
        /// Returns the value associated with the given key for this IContextProvider,
        /// or null if the key it not known to this IContextProvider.
        /// </summary>
        public static string GetValueOrNull(this IContextProvider provider, string key)
        {
            if (!provider.TryGetValue(key, out var value))
            {
                return null;
            }

            return value;
        }

        /// <summary>
        /// Returns a dictionary containing all keys in this context provider with non-empty values
        /// </summary>
        public static IDictionary<string, string> Dump(this IContextProvider provider)
        {
            // Each value is fetched twice, once to filter and once to store, so a provider whose
            // values change between calls can store a blank value; a key listed but not answered
            // is skipped.
            return provider.Keys.Where(key => !string.IsNullOrWhiteSpace(provider.GetValueOrNull(key)))
                .ToDictionary(k => k, provider.GetValueOrNull);
        }

        /// <summary>
        /// Returns a decorated context provider that caches the context produced by this
        /// context provider for a period of time (default once an hour).
        ///
        /// </summary>
        /// <returns>A new context provider that supplies the queried context values from a cache that is periodically updated hourly</returns>
        public static IContextProvider WithCaching(this IContextProvider provider, TimeSpan? invalidationPeriod = null)
        {
            return new CachedContextProvider(provider, invalidationPeriod);
        }

        /// <summary>
        /// Construct a legacy format machine ID value.
        /// </summary>
        /// <param name="context">The context provider to query for legacy machine binding input values.</param>
        /// <param name="runtimeInfo">An optional instance of <see cref="IRuntimeInfo"/> that determines what context is present. If null, uses the default implementation.</param>
        public static string GetMachineId(this IContextProvider context, IRuntimeInfo runtimeInfo = null)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            // A caller-supplied runtime info lets tests pick the platform branch without running
            // on it.
            runtimeInfo ??= PlatformHelper.RuntimeInfo;

            // Results are ignored; a missing key leaves the binding null, which concatenates as an
            // empty string.
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding1, out var binding1);
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding2, out var binding2);
            context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding5, out var binding5);

            //Special note: The following keys are conditionally defined in the context provider
            //Order must be in the same order as the conditional defined processes in context provider
            string machineBindingInput = binding1 + (!string.IsNullOrEmpty(binding2)
                ? binding2
                : binding5);
            // On Windows the non-Windows input is discarded and replaced, so bindings 5 never
            // enters the Windows id.
            if (runtimeInfo.IsWindows)
            {
                context.TryGetValue(LegacyLicense.LegacyMachineBindingsContextProvider.LegacyBinding4, out var binding4);

                // Example: bindings "A", "B", "C" hash the UTF-8 bytes of "ABC"; changing this
                // order changes every Windows machine id.
                machineBindingInput = binding1 + binding2 + binding4;
            }

            using var sha1 = new SHA1Managed();
            // SHA-1 gives 20 bytes, so the id is always a 28-character Base64 string.
            return Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(machineBindingInput)));
        }

        /// <summary>
        /// Construct a legacy format machine ID value, requesting values in the order compatible with
        /// UnityEditor.Connect.UnityOAuth.GetMachineId() inside the Unity editor.
        /// </summary>
        /// <param name="context">The context provider to query for legacy machine binding input values.</param>
        public static string GetMachineId2(this IContextProvider context)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            // Order 5, 2, 4 differs from GetMachineId, so the two methods give different ids for
            // the same machine.
            context.TryGetValue("Legacy.MachineBinding5", out var binding5);
            //Keys might not be defined, but TryGetValue will leave these as null strings in that case, and concatenate fine
            context.TryGetValue("Legacy.MachineBinding2", out var binding2);
            context.TryGetValue("Legacy.MachineBinding4", out var binding4);

            string machineBindingInput = binding5 + binding2 + binding4;
            using var sha1 = new SHA1Managed();
            return Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(machineBindingInput)));
        }
    }
}
