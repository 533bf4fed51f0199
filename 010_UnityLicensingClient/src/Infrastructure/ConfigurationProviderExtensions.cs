/*
 * Registers a MappedKeyConfigurationSource on a configuration builder and returns the builder so
 * that further sources can be chained.
 */
using Microsoft.Extensions.Configuration;

namespace Unity.Licensing.Client.Infrastructure
{
    public static class ConfigurationProviderExtensions
    {
        public static IConfigurationBuilder AddConfigurationToMappedKey(this IConfigurationBuilder builder, MappedKeyConfigurationSource mappedKeyConfigurationSource)
        {
            builder.Add(mappedKeyConfigurationSource);
            return builder;
        }
    }
}
