using System;
using System.Collections.Generic;
using System.Linq;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// An <see cref="IContextProvider"/> that calls multiple child context providers
    /// to satisfy context requests.
    /// </summary>
    public class CompositeContextProvider : IDisposableContextProvider
    {
        /// <summary>
        /// Returns a guid that is unique to this context provider instance.
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// The child context providers that this composite provider is aggregating.
        /// </summary>
        public IList<IContextProvider> ChildProviders { get; } = new List<IContextProvider>();

        /// <summary>
        /// Attempts to get a context value for the given context key.
        /// </summary>
        /// <param name="key">The context key requested.</param>
        /// <param name="value">The value for the given key, or null if the key is unknown.</param>
        /// <returns>True if a value was found, False otherwise.</returns>
        public bool TryGetValue(string key, out string value)
        {
            // We want to query the child provider LIFO order, so that the last added context provider takes precedence
            // A consequence of this is that the ContextProvider added first determines the sort order of context keys
            foreach (var p in ChildProviders.Reverse())
            {
                // The first provider answering true wins, even when its value is null or empty, so
                // later providers can mask earlier ones with an empty value.
                if (p.TryGetValue(key, out value))
                {
                    return true;
                }
            }

            // An empty ChildProviders list always ends here.
            value = null;
            return false;
        }

        /// <summary>
        /// Returns the context keys that this context provider can satisfy.
        /// </summary>
        public IEnumerable<string> Keys => ChildProviders.SelectMany(p => p.Keys).Distinct();

        /// <inheritdoc />
        public void Dispose()
        {
            // Only children implementing IDisposableContextProvider are disposed; the composite
            // takes ownership of them.
            foreach (var p in ChildProviders)
            {
                if (p is IDisposableContextProvider dp)
                {
                    dp.Dispose();
                }
            }
        }
    }
}
