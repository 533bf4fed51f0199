using System;
using System.Collections;
using System.Collections.Generic;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A manually populated context provider
    /// </summary>
    public class ManualContextProvider : IContextProvider, IEnumerable
    {
        /// <summary>
        /// Gets the collection of entries in the provider
        /// </summary>
        public IDictionary<string, string> Entries { get; }

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Initializes a new instance of the <see cref="ManualContextProvider"/> class
        /// </summary>
        /// <param name="entries">(optional) The default entries for the manual provider</param>
        public ManualContextProvider(IDictionary<string, string> entries = null)
        {
            // A dictionary passed in is used as it is, not copied, so later changes to it show
            // through this provider.
            Entries = entries ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Adds a key to the provider
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        public void Add(string key, string value)
        {
            // Adding a key that already exists throws, because Dictionary.Add does not overwrite.
            Entries.Add(key, value);
        }

        /// <summary>
        /// Retrieves the value for a given key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
        public bool TryGetValue(string key, out string value)
        {
            // The comparison rules for keys, such as case, come from the dictionary that was
            // supplied.
            return Entries.TryGetValue(key, out value);
        }

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys => Entries.Keys;

        /// <summary>
        /// Gets an enumerator over the entries in the provider
        /// </summary>
        /// <returns>An enumerator</returns>
        public IEnumerator GetEnumerator()
        {
            // The enumerator yields KeyValuePair entries, which lets collection-initializer syntax
            // feed Add.
            return Entries.GetEnumerator();
        }
    }
}
