using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// An <see cref="IContextProvider"/> that returns basic context about the environment
    /// that the process is running in.
    /// </summary>
    public class EnvironmentContextProvider : IContextProvider
    {
        /// <summary>
        /// Key that the current logged-in user will be at 
        /// </summary>
        public const string UserKeyName = "EnvironmentUser";
        /// <summary>
        /// Key that the current logged-in user's domain will be at 
        /// </summary>
        public const string DomainKeyName = "EnvironmentDomain";
        /// <summary>
        /// Key that the current machine's hostname will be at 
        /// </summary>
        public const string HostnameKeyName = "EnvironmentHostname";
        private readonly ILogger<EnvironmentContextProvider> m_Logger;

        /// <inheritdoc />
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Constructs a new <see cref="EnvironmentContextProvider"/> object.
        /// </summary>
        /// <param name="logger">A logger to use in the context provider</param>
        public EnvironmentContextProvider(ILogger<EnvironmentContextProvider> logger)
        {
            m_Logger = logger;
        }

        /// <inheritdoc />
        public bool TryGetValue(string key, out string value)
        {
            try
            {
                switch (key)
                {
                    case UserKeyName:
                        // These reads come from the process environment, so they reflect the
                        // account the process runs as.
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
            catch (Exception e)
            {
                // Errors are logged and reported as a missing value rather than rethrown.
                m_Logger.LogError(e, "An error occurred while getting value for key '{ContextKey}' in EnvironmentContextProvider. Details: {ErrorMessage}", key, e.Message);
                value = null;
                return false;
            }
        }

        /// <inheritdoc />
        public IEnumerable<string> Keys
        {
            get
            {
                yield return UserKeyName;
                yield return DomainKeyName;
                yield return HostnameKeyName;
            }
        }
    }
}
