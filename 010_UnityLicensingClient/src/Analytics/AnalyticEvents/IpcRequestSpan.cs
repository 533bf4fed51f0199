/*
 * Records one IPC request as an analytics span. The request name starts as "UnknownRequest" until
 * SetRequestName supplies the real one, which also becomes the span's Operation. SetResponse adds
 * the response code and status. When the response also implements IMultiStatusResponse, it adds
 * each sub-status as a SubStatusEvent under "multiStatusResponse".
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Unity.Licensing.Ipc;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Analytics.AnalyticEvents
{
    public class IpcRequestSpan : ClientSpanBase
    {
        /// <summary>
        /// Serializable copy of a SubStatus, with JSON names fixed by the attributes so the payload
        /// keys stay stable if properties are renamed.
        /// </summary>
        public class SubStatusEvent
        {
            [JsonPropertyName("id")]
            public string Id { get; set; }
            [JsonPropertyName("statusCode")]
            public int StatusCode { get; set; }
            [JsonPropertyName("message")]
            public string Message { get; set; }

            public static SubStatusEvent FromSubStatus(SubStatus status)
            {
                return new SubStatusEvent()
                {
                    Id = status.Id,
                    StatusCode = status.StatusCode,
                    Message = status.Message
                };
            }
        }

        public const string EventTypeName = "licensing.client.ipcRequest.v1";

        public IpcRequestSpan() : base(EventTypeName)
        {
            // Placeholder so a span whose name is never set still carries a requestName entry.
            AddData("requestName", "UnknownRequest");
        }

        public void SetRequestName(string requestName)
        {
            Operation = requestName;
            
            AddData("requestName", requestName);
        }

        public void SetResponse(Response response)
        {
            AddData("responseCode", response.ResponseCode);
            AddData("responseStatus", response.ResponseStatus);
            // Only multi-status responses get the extra list; other responses add just the code
            // and status.
            if (response is IMultiStatusResponse multiStatusResponse)
            {
                SetMultiStatusResponse(multiStatusResponse.GetSubStatuses());
            }
        }

        private void SetMultiStatusResponse(IEnumerable<SubStatus> subStatuses)
        {
            // Select is deferred, so each SubStatus is converted only when the stored sequence is
            // enumerated, not at this call.
            IEnumerable<SubStatusEvent> subStatusEvents = subStatuses.Select(SubStatusEvent.FromSubStatus);
            AddData("multiStatusResponse", subStatusEvents);
        }
    }
}
