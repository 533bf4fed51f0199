using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// Implements a context provider which resolves the current user and domain using the .NET environment API
    /// </summary>
    public class EnvironmentContextProvider : IContextProvider
    {
        /// <summary>
        /// The key used to store the current user in the context
        /// </summary>
        public const string UserKeyName = "EnvironmentUser";

        /// <summary>
        /// The key used to store the current domain in the context
        /// </summary>
        public const string DomainKeyName = "EnvironmentDomain";

        /// <summary>
        /// The key used to store the current hostname in the context
        /// </summary>
        public const string HostnameKeyName = "EnvironmentHostname";

        readonly ILogger<EnvironmentContextProvider> m_Logger;

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentContextProvider"/> class
        /// </summary>
        /// <param name="logger">The logger</param>
        public EnvironmentContextProvider(ILogger<EnvironmentContextProvider> logger)
        {
            m_Logger = logger;
        }

        /// <summary>
        /// Retrieves the value for a given key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
        public bool TryGetValue(string key, out string value)
        {
            // Environment values are read on each call and are not cached.
            try
            {
                // Keys other than the three listed return false with a null value.
                switch (key)
                {
                    case UserKeyName:
                        value = Environment.UserName;
                        return true;
                    case DomainKeyName:
                        value = Environment.UserDomainName;
                        return true;
                    case HostnameKeyName:
                        value = Environment.MachineName;
                        return true;
                    default:
                        value = null;
                        return false;
                }
            }
            catch(Exception ex)
            {
                // An exception is logged and reported as a missing value, so it never reaches the
                // caller.
                m_Logger.LogError(ex, "An error occurred while getting value for key '{ContextKey}' in EnvironmentContextProvider. Details: {ErrorMessage}", key, ex.Message);
                value = null;
                return false;
            }
        }

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys
        {
            get
            {
                // The order here only sets the order of enumeration; lookups go by the key itself.
                yield return UserKeyName;
                yield return DomainKeyName;
                yield return HostnameKeyName;
            }
        }
    }
}
