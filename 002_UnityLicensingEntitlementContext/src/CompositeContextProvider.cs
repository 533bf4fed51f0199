using System;
using System.Collections.Generic;
using System.Linq;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A composite context provider from which the first value returned by child providers takes precedent.
    /// Override precedent is resolved by order within the Child context provider list
    /// </summary>
    public class CompositeContextProvider : IDisposableContextProvider
    {
        /// <summary>
        /// Retrieves the value for a given key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
        public bool TryGetValue(string key, out string value)
        {
            //resolve later providers first
            foreach(var provider in ChildProviders.Reverse())
            {
                // Children are tried from last to first, so a provider added later overrides an
                // earlier one that has the same key.
                if(provider.TryGetValue(key, out value))
                {
                    return true;
                }
            }
            // A null value with false is returned when no child has the key, and also when the
            // list is empty.
            value = null;
            return false;
        }

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys => ChildProviders.SelectMany(p => p.Keys).Distinct();

        /// <summary>
        /// Gets the collection of child providers
        /// </summary>
        public IList<IContextProvider> ChildProviders { get; } = new List<IContextProvider>();

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Releases all resources used by the instance
        /// </summary>
        public void Dispose()
        {
            // Only children that implement IDisposableContextProvider are disposed; the list
            // itself is left as it is.
            foreach (var provider in ChildProviders)
            {
                if(provider is IDisposableContextProvider disposableProvider)
                {
                    disposableProvider.Dispose();
                }
            }
        }
    }
}
