// Replacement for the outside licence-server contract ClientContext (Unity.Licensing.Server.Shared.Contracts):
// the keys naming the user and machine identifiers plus the context values, posted as JSON.
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Unity.Licensing.Server.Shared.Contracts
{
    public class ClientContext
    {
        public ClientContext(string userIdKey, string machineIdKey, IDictionary<string, string> context)
        {
            UserIdKey = userIdKey;
            MachineIdKey = machineIdKey;
            Context = context;
        }

        public string UserIdKey { get; }

        public string MachineIdKey { get; }

        public IDictionary<string, string> Context { get; }

        [JsonIgnore]
        public bool IsValid => HasValue(UserIdKey) && HasValue(MachineIdKey);

        public HttpContent CreateJsonRequestContent()
        {
            return new StringContent(JsonConvert.SerializeObject(this), Encoding.UTF8, "application/json");
        }

        private bool HasValue(string key)
        {
            return !string.IsNullOrWhiteSpace(key) && Context != null &&
                   Context.TryGetValue(key, out var value) && !string.IsNullOrWhiteSpace(value);
        }
    }
}
