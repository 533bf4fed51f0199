/*
 * Contract for turning an incoming IPC message into a response.
 */
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication.Controllers
{
    internal interface IController
    {
        Response HandleRequest(Message request);
    }
}
