using System;
using System.Collections.Generic;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// Returns context about some aspect of a system at runtime.
    /// </summary>
    public interface IContextProvider
    {
        /// <summary>
        /// Returns a guid that is unique to this context provider instance.
        /// </summary>
        Guid ContextId { get; }

        /// <summary>
        /// Attempts to get a context value for the given context key.
        /// </summary>
        /// <param name="key">The context key requested.</param>
        /// <param name="value">The value for the given key, or null if the key is unknown.</param>
        /// <returns>True if a value was found, False otherwise.</returns>
        bool TryGetValue(string key, out string value);

        /// <summary>
        /// Returns the context keys that this context provider can satisfy.
        /// </summary>
        IEnumerable<string> Keys { get; }
    }
}
