#pragma warning disable CA1416

using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;
using System.Runtime.Versioning;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// Implements a context provider which resolves the current user and domain using Active Directory APIs (Windows only)
    /// </summary>
    [SupportedOSPlatform("Windows")]
    public class ActiveDirectoryUserIdentityContextProvider : IContextProvider
    {
        /// <summary>
        /// The key used to store the current user in the context
        /// </summary>
        public const string UserKeyName = "ActiveDirectoryUser";

        /// <summary>
        /// The key used to store the current domain in the context
        /// </summary>
        public const string DomainKeyName = "ActiveDirectoryDomain";

        readonly ILogger<ActiveDirectoryUserIdentityContextProvider> m_Logger;

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDirectoryUserIdentityContextProvider"/> class
        /// </summary>
        /// <param name="logger">The logger</param>
        public ActiveDirectoryUserIdentityContextProvider(ILogger<ActiveDirectoryUserIdentityContextProvider> logger)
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
            // Every lookup queries Active Directory afresh and nothing is cached, so wrap this
            // provider with WithCaching when it is read often.
            try
            {
                // Only the two keys in Keys are answered; any other key returns false with a null
                // value and is not treated as an error.
                switch (key)
                {
                    case UserKeyName:
                        // Reading UserPrincipal.Current throws when the process is not running as
                        // a domain user, and that lands in the catch below.
                        using (var principal = UserPrincipal.Current)
                        using (principal.Context)
                        {
                            value = principal.UserPrincipalName;
                        }
                        return true;
                    case DomainKeyName:
                        // GetCurrentDomain throws on a machine that is not joined to a domain, so
                        // the domain key then yields false.
                        using (var domain = Domain.GetCurrentDomain())
                        {
                            value = domain.Name;
                        }
                        return true;
                    default:
                        value = null;
                        return false;
                }
            }
            catch(Exception ex)
            {
                // A failed lookup is logged and then reported as a missing value, so callers see
                // false and never see the exception.
                m_Logger.LogError(ex, "An error occurred while getting value for key '{ContextKey}' in ActiveDirectoryUserIdentityContextProvider. Details: {ErrorMessage}", key, ex.Message);
                value = null;
                return false;
            }
        }

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys
        {
            // The keys are listed here even when a lookup would fail, so a caller may find a
            // listed key that still returns false.
            get
            {
                yield return UserKeyName;
                yield return DomainKeyName;
            }
        }
    }
}
#pragma warning restore CA1416
