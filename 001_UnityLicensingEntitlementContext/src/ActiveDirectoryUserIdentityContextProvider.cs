using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// An IContextProvider that returns context about the current logged in user from an ActiveDirectory server
    /// </summary>
    public class ActiveDirectoryUserIdentityContextProvider : IContextProvider
    {
        /// <summary>
        /// Key that the current logged-in user will be at 
        /// </summary>
        public const string UserKeyName = "ActiveDirectoryUser";
        /// <summary>
        /// Key that the current logged-in user's domain will be at 
        /// </summary>
        public const string DomainKeyName = "ActiveDirectoryDomain";
        private readonly ILogger<ActiveDirectoryUserIdentityContextProvider> m_Logger;

        /// <summary>
        /// The globally unique id for the context this context provider provides.
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Constructs a new <see cref="ActiveDirectoryUserIdentityContextProvider"/> object 
        /// </summary>
        /// <param name="logger">A logger to use in the context provider</param>
        public ActiveDirectoryUserIdentityContextProvider(ILogger<ActiveDirectoryUserIdentityContextProvider> logger)
        {
            m_Logger = logger;
        }

        /// <summary>
        /// Return the value for the supplied context key
        /// </summary>
        /// <param name="key">The context key to get the value for</param>
        /// <param name="value">The output value to return, null if this context provider does not know of the key or had a problem retrieving the value</param>
        /// <returns>True if this context provider can satisfy the queried key, False if it cannot</returns>
        public bool TryGetValue(string key, out string value)
        {
            try
            {
                switch (key)
                {
                    case UserKeyName:
                        // Each access asks the directory afresh, so repeated lookups can differ
                        // and can be slow or fail when no domain is reachable.
                        using (var principal = UserPrincipal.Current)
                        using (principal.Context)
                        {
                            value = principal.UserPrincipalName;
                        }
                        return true;

                    case DomainKeyName:
                        // Throws when the machine is not joined to a domain; the catch below turns
                        // that into a false result rather than an exception.
                        using (var domain = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain())
                        {
                            value = domain.Name;
                        }
                        return true;

                    default:
                        value = null;
                        return false;
                }
            }
            catch (Exception e)
            {
                // Every failure is swallowed after logging, so callers only ever see false with a
                // null value, never the exception itself.
                m_Logger.LogError(e, "An error occurred while getting value for key '{ContextKey}' in ActiveDirectoryUserIdentityContextProvider. Details: {ErrorMessage}", key, e.Message);
                value = null;
                return false;
            }
        }

        /// <summary>
        /// Returns a collection of all context keys that this context provider can (will attempt to) satisfy
        /// </summary>
        public IEnumerable<string> Keys
        {
            get
            {
                // Keys are listed even when the lookup would fail, so Keys describes what will be
                // attempted, not what will succeed.
                yield return UserKeyName;
                yield return DomainKeyName;
            }
        }
    }
}
