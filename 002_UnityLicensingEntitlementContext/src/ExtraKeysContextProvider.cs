using System;
using System.Collections.Generic;
using System.Linq;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A context provider exposing the keys of another provider that pass a filter, under mapped
    /// names. Values are read through to the other provider on each lookup
    /// </summary>
    public class ExtraKeysContextProvider : IContextProvider
    {
        readonly IContextProvider m_Provider;
        readonly Func<string, bool> m_KeyFilter;
        readonly Func<string, string> m_KeyMap;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtraKeysContextProvider"/> class
        /// </summary>
        /// <param name="provider">The provider whose keys are exposed</param>
        /// <param name="keyFilter">Selects the keys to expose</param>
        /// <param name="keyMap">Maps a selected key to the name it is exposed under</param>
        public ExtraKeysContextProvider(IContextProvider provider, Func<string, bool> keyFilter, Func<string, string> keyMap)
        {
            m_Provider = provider ?? throw new ArgumentNullException(nameof(provider));
            m_KeyFilter = keyFilter ?? throw new ArgumentNullException(nameof(keyFilter));
            m_KeyMap = keyMap ?? throw new ArgumentNullException(nameof(keyMap));
        }

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId => m_Provider.ContextId;

        /// <summary>
        /// Retrieves the value for a given (mapped) key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
        public bool TryGetValue(string key, out string value)
        {
            foreach (var innerKey in m_Provider.Keys.Where(m_KeyFilter))
            {
                if (m_KeyMap(innerKey) == key)
                {
                    return m_Provider.TryGetValue(innerKey, out value);
                }
            }

            value = null;
            return false;
        }

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys => m_Provider.Keys.Where(m_KeyFilter).Select(m_KeyMap).Distinct();
    }
}
