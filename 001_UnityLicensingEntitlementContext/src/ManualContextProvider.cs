using System;
using System.Collections;
using System.Collections.Generic;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A Context Provider that allows for manually manipulating context
    /// </summary>
    /// <remarks>
    /// Useful mainly when unit testing
    /// </remarks>
    public class ManualContextProvider : IContextProvider, IEnumerable
    {
        /// <summary>
        /// The entries this context provider returns context about
        /// </summary>
        public IDictionary<string, string> Entries { get; }

        /// <inheritdoc />
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Constructs a new <see cref="ManualContextProvider"/> from the provided dictionary.
        /// </summary>
        /// <param name="entries">The context provider values to seed the context provider with</param>
        /// <returns>A new manual context provider object</returns>
        /// <remarks>
        /// This constructor is here to satisfy certain flows when calling EntitlementContextBuilder<>
        /// </remarks>
        public ManualContextProvider(IDictionary<string, string> entries = null)
        {
            // The supplied dictionary is used directly, not copied, so later changes to it by the
            // caller show up here.
            Entries = entries ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Add a context key-value pair to this context provider.
        /// </summary>
        public void Add(string key, string value)
        {
            // Adding an existing key throws, as Dictionary.Add does; assign through Entries to
            // overwrite.
            Entries.Add(key, value);
        }

        /// <inheritdoc />
        public bool TryGetValue(string key, out string value)
        {
            return Entries.TryGetValue(key, out value);
        }

        /// <inheritdoc />
        public IEnumerable<string> Keys => Entries.Keys;

        /// <inheritdoc />
        public IEnumerator GetEnumerator()
        {
            // Enumeration yields key/value pairs of Entries; implementing IEnumerable with Add
            // lets collection initializers build the provider.
            return Entries.GetEnumerator();
        }
    }
}
