// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Utils):
// a JSON configuration document whose top-level values can be set and written back.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Unity.Licensing.EntitlementResolver.Utils
{
    public class JsonConfigurationData
    {
        static readonly JsonSerializerOptions k_WriteOptions = new JsonSerializerOptions { WriteIndented = true };
        readonly JsonObject m_Root;

        /// <summary>Parses <paramref name="json"/>, which must be a JSON object (comments and trailing commas allowed).</summary>
        public JsonConfigurationData(string json)
        {
            var node = JsonNode.Parse(json, documentOptions: new JsonDocumentOptions
            {
                CommentHandling = JsonCommentHandling.Skip,
                AllowTrailingCommas = true
            });
            m_Root = node as JsonObject ?? throw new JsonException("The configuration must be a JSON object");
        }

        /// <summary>Sets (adds or replaces) the top-level <paramref name="key"/> to <paramref name="value"/>.</summary>
        public void SetValue(string key, object value)
        {
            m_Root[key] = value is null ? null : JsonSerializer.SerializeToNode(value, value.GetType());
        }

        public string GetJsonString => m_Root.ToJsonString(k_WriteOptions);
    }
}
