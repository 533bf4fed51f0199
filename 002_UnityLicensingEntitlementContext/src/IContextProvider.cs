using System;
using System.Collections.Generic;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A provider of context information
    /// </summary>
    public interface IContextProvider
    {
        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        Guid ContextId { get; }

        /// <summary>
        /// Retrieves the value for a given key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
        bool TryGetValue(string key, out string value);

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        IEnumerable<string> Keys { get; }
    }
}
