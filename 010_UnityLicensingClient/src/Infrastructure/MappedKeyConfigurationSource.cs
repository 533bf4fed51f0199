/*
 * Holds an alias table for one source configuration and hands both to a new
 * MappedKeyConfigurationProvider when the builder builds.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

namespace Unity.Licensing.Client.Infrastructure
{
    public class MappedKeyConfigurationSource : IConfigurationSource
    {
        readonly IConfiguration m_SourceConfiguration;
        readonly IDictionary<string, string> m_KeysMapping = new Dictionary<string, string>();

        public MappedKeyConfigurationSource(IConfiguration sourceConfiguration)
        {
            m_SourceConfiguration = sourceConfiguration;
        }

        /// <summary>
        /// Stores the mapping keyed by keyTo, so AddMapping("A:B", "C") makes a lookup of C return
        /// the source's A:B value. Mapping the same keyTo twice throws from Dictionary.Add.
        /// </summary>
        public MappedKeyConfigurationSource AddMapping(string keyFrom, string keyTo)
        {
            m_KeysMapping.Add(keyTo, keyFrom);
            return this;
        }

        public IConfigurationProvider Build(IConfigurationBuilder builder)
        {
            return new MappedKeyConfigurationProvider(m_SourceConfiguration, m_KeysMapping);
        }
    }
}
