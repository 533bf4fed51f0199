/*
 * Fetches configuration as JSON from a service URI, optionally for a named environment.
 */
using Newtonsoft.Json.Linq;

namespace Unity.Licensing.Client.Configuration
{
    public interface IConfigurationLoader
    {
        JObject LoadRemoteConfiguration(Uri serviceConfigUri, string? currentEnvironment);
    }
}
