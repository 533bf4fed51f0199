/*
 * Loads remote configuration as a JSON object from a service URI for a named environment.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Configuration
{
    public interface IConfigurationLoader
    {
        Task<JObject> LoadRemoteConfigurationAsync(Uri serviceConfigUri, string currentEnvironment, CancellationToken cancellationToken);
    }
}
