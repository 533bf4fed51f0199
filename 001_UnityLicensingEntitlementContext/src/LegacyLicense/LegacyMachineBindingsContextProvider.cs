using System;
using System.Collections.Generic;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Platform;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// An <see cref="IContextProvider"/> that provides 'Legacy' Unity Licensing Client machine bindings as individual context values.
    /// Note that there is no binding 3, it was removed previously. This provider reads the context values to use to construct
    /// a legacy-compatible machine ID, however that cannot be performed by the provider directly; instead
    /// <see cref="ContextProviderExtensions.GetMachineId"/> is responsible for gathering the individual values and doing something based on them.
    ///
    /// Linux provides *only* binding 1 and 2, which are copies of each other. MacOS provides bindings 1, 2 and 5.
    /// </summary>
    public class LegacyMachineBindingsContextProvider : IContextProvider
    {
        /// <summary>
        /// Context key value for the legacy 'first' Binding ID value: The OS version string on Windows, and a UUID on MacOS and Linux.
        /// </summary>
        public const string LegacyBinding1 = "Legacy.MachineBinding1";

        /// <summary>
        /// Context key for the legacy 'second' binding: Disk serial number on Windows, system serial number on Mac, and the same value as (1) on Linux
        /// </summary>
        public const string LegacyBinding2 = "Legacy.MachineBinding2";

        /// <summary>
        /// Context key for the legacy 'fourth' binding: Base64 encoded BIOS identifier on Windows, nothing on other platforms
        /// </summary>
        public const string LegacyBinding4 = "Legacy.MachineBinding4";

        /// <summary>
        /// Context key for the legacy 'fifth' binding: Mac address on Windows and MacOS, nothing on Linux
        /// </summary>
        public const string LegacyBinding5 = "Legacy.MachineBinding5";

        private readonly string m_LegacyBindingValue1;
        private readonly string m_LegacyBindingValue2;
        private readonly string m_LegacyBindingValue4;
        private readonly string m_LegacyBindingValue5;

        /// <summary>
        /// Constructs a <see cref="LegacyMachineBindingsContextProvider"/> based on the OS and environment, as represented by the passed in runtime info.
        /// </summary>
        public static LegacyMachineBindingsContextProvider FromRuntimeInfo(IRuntimeInfo runtimeInfo)
        {
            // Null is rejected here; an unknown platform leaves bindings null, which makes the
            // constructor throw ContextProviderException.
            if (runtimeInfo == null)
                throw new ArgumentNullException(nameof(runtimeInfo));

            ILegacyMachineBindings bindings = null;
            if (runtimeInfo.IsWindows)
            {
                bindings = new LegacyLicense.WindowsLegacyMachineBindings();
            }
            else if (runtimeInfo.IsLinux)
            {
                bindings = new LegacyLicense.LinuxLegacyMachineBindings();
            }
            else if (runtimeInfo.IsOSX)
            {
                bindings = new LegacyLicense.OSXLegacyMachineBindings();
            }

            // With a null bindings object, the constructor's first property read fails and is
            // wrapped as ContextProviderException.
            return new LegacyMachineBindingsContextProvider(bindings);
        }

        /// <inheritdoc/>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Constructs a new instance of <see cref="LegacyMachineBindingsContextProvider"/>.
        /// </summary>
        /// <param name="bindings">A set of machine bindings to gather to build a context provider from.</param>
        public LegacyMachineBindingsContextProvider(ILegacyMachineBindings bindings)
        {
            // All bindings are read once, here, so slow platform calls happen at construction
            // rather than on each lookup.
            try
            {
                m_LegacyBindingValue1 = bindings.MachineBinding1;
                m_LegacyBindingValue2 = bindings.MachineBinding2;
                m_LegacyBindingValue4 = bindings.MachineBinding4;
                m_LegacyBindingValue5 = bindings.MachineBinding5;
            }
            catch (Exception e)
            {
                // Wrapped so callers can catch ContextProviderException and report a readable
                // error about context construction.
                throw new ContextProviderException($"Failed to obtain machine bindings. Details: {e.Message}", e);
            }
        }

        /// <summary>
        /// Returns the context keys that this context provider can satisfy.
        /// </summary>
        public IEnumerable<string> Keys
        {
            get
            {
                // All four keys are listed on every platform, even where the value is always null.
                yield return LegacyBinding1;
                yield return LegacyBinding2;
                yield return LegacyBinding4;
                yield return LegacyBinding5;
            }
        }

        /// <summary>
        /// Attempts to get a context value for the given context key.
        /// </summary>
        /// <param name="key">The context key requested.</param>
        /// <param name="value">The value for the given key, or null if the key is unknown.</param>
        /// <returns>True if a value was found, False otherwise.</returns>
        public bool TryGetValue(string key, out string value)
        {
            switch (key)
            {
                case LegacyBinding1:
                    value = m_LegacyBindingValue1;
                    // Returns true even when the value is null, so a composite stops here and does
                    // not consult other providers for this key.
                    return true;

                case LegacyBinding2:
                    value = m_LegacyBindingValue2;
                    return true;

                case LegacyBinding4:
                    value = m_LegacyBindingValue4;
                    return true;

                case LegacyBinding5:
                    value = m_LegacyBindingValue5;
                    return true;

                default:
                    value = null;
                    return false;
            }
        }
    }
}
