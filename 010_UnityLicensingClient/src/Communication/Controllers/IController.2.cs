/*
 * Contract for a controller that turns one IPC request message into a response, with optional
 * cancellation.
 */
using System.Threading;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication.Controllers
{
    interface IController
    {
        Response HandleRequest(Message request, CancellationToken ct = default);
    }
}
