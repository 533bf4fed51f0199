using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication.Controllers
{
    /// <summary>
    /// Base of the typed controllers: casts the message to its request type and calls the typed handler.
    /// </summary>
    internal abstract class Controller<TRequest> : IController where TRequest : Message
    {
        public Response HandleRequest(Message request)
        {
            return HandleRequest((TRequest)request);
        }

        public abstract Response HandleRequest(TRequest request);
    }
}
