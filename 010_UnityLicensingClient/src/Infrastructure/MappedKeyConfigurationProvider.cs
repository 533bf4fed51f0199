/*
 * Answers lookups for aliased keys by reading the mapped key from another IConfiguration, and
 * leaves all other keys to the base provider's own data.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

namespace Unity.Licensing.Client.Infrastructure
{
    public class MappedKeyConfigurationProvider : ConfigurationProvider
    {
        readonly IConfiguration m_Data;
        readonly IDictionary<string, string> m_KeysMapping = new Dictionary<string, string>();

        public MappedKeyConfigurationProvider(IConfiguration data, IDictionary<string, string> keysMapping)
        {
            m_Data = data;
            m_KeysMapping = keysMapping;
        }

        /// <summary>
        /// A mapped key whose source value is missing returns false, which lets other providers in
        /// the configuration root supply the value.
        /// </summary>
        public override bool TryGet(string key, out string value)
        {
            if (m_KeysMapping.TryGetValue(key, out var mappedKey))
            {
                value = m_Data.GetValue<string>(mappedKey);
                return value != null;
            }
            return base.TryGet(key, out value);
        }
    }
}
