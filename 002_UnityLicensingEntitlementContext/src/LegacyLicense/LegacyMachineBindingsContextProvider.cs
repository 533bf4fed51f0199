using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// A context provider with machine bindings
    /// </summary>
    public class LegacyMachineBindingsContextProvider : IContextProvider
    {
        // Corresponds to the machine bindings used in a legacy license

        /// <summary>
        /// The key to store the legacy binding 1 in the context
        /// </summary>
        public const string LegacyBinding1 = "Legacy.MachineBinding1";

        /// <summary>
        /// The key to store the legacy binding 2 in the context
        /// </summary>
        public const string LegacyBinding2 = "Legacy.MachineBinding2";

        /// <summary>
        /// The key to store the legacy binding 4 in the context
        /// </summary>
        public const string LegacyBinding4 = "Legacy.MachineBinding4";

        /// <summary>
        /// The key to store the legacy binding 5 in the context
        /// </summary>
        public const string LegacyBinding5 = "Legacy.MachineBinding5";

        /// <summary>
        /// The key to store the mac addresses of the current system in the context
        /// </summary>
        public const string MacAddresses = "Context.MacAddresses";

        readonly ILegacyMachineBindings m_Bindings;
        /// <summary>
        /// MacAddresses is not listed in Keys, so it is only reachable by an explicit lookup and is
        /// left out of Dump and of the cache.
        /// </summary>
        Microsoft.Extensions.Logging.ILogger<LegacyMachineBindingsContextProvider> m_Logger;
        readonly Lazy<string> m_LegacyBindingValue1;
        readonly Lazy<string> m_LegacyBindingValue2;
        readonly Lazy<string> m_LegacyBindingValue4;
        readonly Lazy<IEnumerable<string>> m_MacAddresses;

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Initializes a new instance of the <see cref="LegacyMachineBindingsContextProvider"/> class
        /// </summary>
        /// <param name="bindings">The provider of legacy machine bindings</param>
        /// <param name="logger">The logger</param>
        public LegacyMachineBindingsContextProvider(ILegacyMachineBindings bindings, Microsoft.Extensions.Logging.ILogger<LegacyMachineBindingsContextProvider> logger)
        {
            this.m_Bindings = bindings;
            this.m_Logger = logger;
            // Each binding is computed once, on first read. A failure is cached by Lazy, so later
            // reads hit the same exception and log it again.
            this.m_LegacyBindingValue1 = new Lazy<string>(() => m_Bindings.MachineBinding1);
            this.m_LegacyBindingValue2 = new Lazy<string>(() => m_Bindings.MachineBinding2);
            this.m_LegacyBindingValue4 = new Lazy<string>(() => m_Bindings.MachineBinding4);
            this.m_MacAddresses = new Lazy<IEnumerable<string>>(() => m_Bindings.MacAddresses);
        }

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys
        {
            get
            {
                yield return LegacyBinding1;
                yield return LegacyBinding2;
                yield return LegacyBinding4;
                yield return LegacyBinding5;
            }
        }

        /// <summary>
        /// Retrieves the value for a given key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
        public bool TryGetValue(string key, out string value)
        {
            // Value starts as null so that an unknown key or a failure returns false with a null
            // value.
            value = null;

            try
            {
                switch (key)
                {
                    case LegacyBinding1:
                        value = m_LegacyBindingValue1.Value;
                        return true;

                    case LegacyBinding2:
                        value = m_LegacyBindingValue2.Value;
                        return true;

                    case LegacyBinding4:
                        value = m_LegacyBindingValue4.Value;
                        return true;

                    case LegacyBinding5:
                        // Binding 5 is taken as the first MAC address in the list, or null when
                        // the list is empty, instead of from MachineBinding5.
                        value = m_MacAddresses.Value.FirstOrDefault();
                        return true;

                    case MacAddresses:
                        // With no addresses this returns an empty string and still reports true.
                        value = string.Join(",", m_MacAddresses.Value);
                        return true;
                }
            }
            catch (Exception ex)
            {
                m_Logger.LogError("Failed to obtain machine bindings. Details: " + ex.Message, ex);
            }

            // Reached both for unknown keys and after an exception.
            return false;
        }
    }
}
