using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Ipc
{
    /// <summary>
    /// JSON <see cref="ISerializer"/>. Objects are written with their runtime type (list items
    /// included); a message is read into the class whose message type constant matches its
    /// MessageType field.
    /// </summary>
    public class JsonMessageSerializer : ISerializer
    {
        private static readonly string[] k_TypeConstants = { "RequestMessageType", "ResponseMessageType", "NotificationMessageType" };

        private static readonly Dictionary<string, Type> k_MessageTypes = typeof(Message).Assembly.GetTypes()
            .Where(t => typeof(Message).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition)
            .SelectMany(t => k_TypeConstants
                .Select(name => t.GetField(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                .Where(f => f != null && f.IsLiteral)
                .Select(f => (Name: (string)f.GetRawConstantValue(), Type: t)))
            .ToDictionary(x => x.Name, x => x.Type);

        private readonly Newtonsoft.Json.JsonSerializer m_Json = Newtonsoft.Json.JsonSerializer.Create();

        public string Version { get; set; } = "1.0";

        public Encoding Encoding { get; set; } = new UTF8Encoding(false);

        public byte[] Serialize<T>(T obj)
        {
            // Written as object, so the runtime type is serialized, not T.
            using var writer = new StringWriter();
            m_Json.Serialize(writer, obj);
            return Encoding.GetBytes(writer.ToString());
        }

        public object Deserialize(byte[] bytes, int index, int length)
        {
            // Date-like strings stay strings (e.g. a notification's EndDate).
            using var reader = new JsonTextReader(new StringReader(Encoding.GetString(bytes, index, length))) { DateParseHandling = DateParseHandling.None };
            var json = JObject.Load(reader);
            var messageType = (string)json.GetValue(nameof(Message.MessageType), StringComparison.OrdinalIgnoreCase);
            if (messageType is null)
            {
                throw new JsonSerializationException("The message has no MessageType");
            }

            if (k_MessageTypes.TryGetValue(messageType, out var type))
            {
                return json.ToObject(type, m_Json);
            }

            if (!messageType.EndsWith("Response", StringComparison.Ordinal) && !string.IsNullOrWhiteSpace(messageType))
            {
                throw new JsonSerializationException($"Unknown message type: {messageType}");
            }

            // Any other response (e.g. ApiErrorResponse) is read as a bare Response; so is a blank
            // type, which the receiver refuses as an invalid request.
            var response = new Response(messageType);
            m_Json.Populate(json.CreateReader(), response);
            return response;
        }
    }
}
