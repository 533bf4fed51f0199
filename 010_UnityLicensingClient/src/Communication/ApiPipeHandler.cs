/*
 * Serves one client's request/response channel. HandleRequest turns each received byte message
 * into a Message and routes it by MessageType to a controller from the controller mapper. It then
 * serializes the controller's Response and writes it back over the pipe. Parse failures, missing
 * controllers and controller exceptions all become ordinary error Responses with an HTTP status
 * code, so the client gets a reply; only a failure while writing the reply escapes, as an
 * IOException. Each request runs inside an analytics span that records the request name and the
 * final response.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.Ipc;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication
{
    internal class ApiPipeHandler : PipeHandler
    {
        /// <summary>
        /// Used both to decode requests and to encode every response, including error responses.
        /// </summary>
        readonly ISerializer m_Serializer;
        readonly IControllerMapper m_ControllerMapper;

        public ApiPipeHandler(ILogger logger, Stream pipeStream, ISerializer serializer, IControllerMapper controllerMapper) : base(logger, pipeStream)
        {
            m_Serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
            m_ControllerMapper = controllerMapper;
        }

        public override void HandleRequest(byte[] messageBytes)
        {
            using (var span = LicensingClientAnalytics.IpcRequestSpan())
            {
                object deserializedMessage;
                try
                {
                    // Deserializes the whole buffer; any exception is answered with 415
                    // Unsupported Media Type instead of being rethrown.
                    deserializedMessage = m_Serializer.Deserialize(messageBytes, 0, messageBytes.Length);
                }
                catch (Exception e)
                {
                    // Decodes the raw bytes as UTF-8 so the log and the response show what was
                    // received.
                    var message = "Unable to parse request message: " + Encoding.UTF8.GetString(messageBytes);
                    var parseErrorResponse = CreateErrorResponse(HttpStatusCode.UnsupportedMediaType, message, e);
                    SendResponse("UnknownRequest", parseErrorResponse);
                    span.SetResponse(parseErrorResponse);
                    return;
                }

                // A payload that deserializes to something other than a Message falls through to
                // the generic 415 reply below.
                if (deserializedMessage is Message requestMessage)
                {
                    if (m_Log.IsEnabled(LogLevel.Debug))
                    {
                        m_Log.LogDebug("REQ-{RequestNumber} | Received {RequestType} from {UserAgent}", RequestNumber, requestMessage.MessageType, PipeContext.UserAgent);
                    }

                    span.SetRequestName(requestMessage.MessageType);
                    // Routing and any controller failure resolve to a Response here, so
                    // SendResponse always has something to send.
                    var response = InvokeControllerHandleRequest(requestMessage);
                    SendResponse(requestMessage, response);
                    span.SetResponse(response);
                    return;
                }

                var parseResponse = CreateErrorResponse(HttpStatusCode.UnsupportedMediaType, "Unable to parse request message");
                SendResponse("UnknownRequest", parseResponse);
                span.SetResponse(parseResponse);
            }
        }

        void SendResponse(Message message, Response response)
        {
            SendResponse(message.MessageType, response);
        }

        void SendResponse(string requestType, Response response)
        {
            byte[] serializedResponse;

            // Get the response code as int once and prevent the client from changing it
            var responseCode = response.ResponseCode;

            // If serializing the response throws, it is replaced with a 500 error response and the
            // captured code is refreshed to match; a failure while serializing that error response
            // is not caught.
            try
            {
                serializedResponse = m_Serializer.Serialize(response);
            }
            catch (Exception e)
            {
                response = CreateErrorResponse(HttpStatusCode.InternalServerError, "An unexpected error occurred while serializing the response", e);
                responseCode = response.ResponseCode;
                serializedResponse = m_Serializer.Serialize(response);
            }

            // Logged at Information for every reply, using the code captured before serialization.
            m_Log.LogInformation("REQ-{RequestNumber} | Sending {response.MessageType} for request {RequestType} from {PipeContext.UserAgent} (LocalIPC/{PipeContext.ProtocolVersion}) [{ResponseCode}]:  {ResponseStatus}",
                RequestNumber, response.MessageType, requestType, PipeContext.UserAgent, PipeContext.ProtocolVersion, responseCode, response.ResponseStatus);

            try
            {
                SendMessage(serializedResponse);
            }
            catch (Exception e)
            {
                // Wraps write failures so callers see an IOException with the original as inner
                // exception.
                throw new IOException("An unexpected error occurred while sending the request response", e);
            }
        }

        internal Response InvokeControllerHandleRequest<TMessage>(TMessage requestMessage) where TMessage : Message
        {
            var messageType = requestMessage.MessageType;

            // Null, empty or whitespace message types get 400 Bad Request without consulting the
            // mapper.
            if (string.IsNullOrWhiteSpace(messageType))
            {
                return CreateErrorResponse(HttpStatusCode.BadRequest, "Invalid request type: " + messageType);
            }

            try
            {
                // The lookup sits inside the try, so an exception from the mapper becomes a 500
                // just like one from the controller.
                var controller = m_ControllerMapper.GetController(messageType, PipeContext);

                // A null controller means the type is unknown and yields 501 Not Implemented.
                return controller == null ?
                    CreateErrorResponse(HttpStatusCode.NotImplemented, "No controller found for processing request of type: " + messageType) :
                    controller.HandleRequest(requestMessage);
            }
            catch (ApiException apiException)
            {
                // Controllers signal expected failures by throwing ApiException with a ready-made
                // response, which is returned unchanged.
                return apiException.ErrorResponse;
            }
            catch (Exception e)
            {
                return CreateErrorResponse(HttpStatusCode.InternalServerError, "An unexpected error occurred while processing the request", e);
            }
        }

        Response CreateErrorResponse(HttpStatusCode responseCode, string responseStatus, Exception exception = null)
        {
            // Every error response is logged at Error level, with the exception when one is given;
            // the status appears both as its number and its name, for example 415 and
            // UnsupportedMediaType.
            m_Log.LogError(exception, "REQ-{RequestNumber} | Unable to process IPC message from {PipeContext.UserAgent} (Protocol {PipeContext.ProtocolVersion}): [{ResponseCode:D} {ResponseCodeText:G}] {ResponseStatus}",
                RequestNumber, PipeContext.UserAgent, PipeContext.ProtocolVersion, responseCode, responseCode, responseStatus);
            // Error responses share the message type "ApiErrorResponse" whatever the request was.
            return new Response("ApiErrorResponse")
            {
                ResponseCode = (int)responseCode,
                ResponseStatus = responseStatus
            };
        }
    }
}
