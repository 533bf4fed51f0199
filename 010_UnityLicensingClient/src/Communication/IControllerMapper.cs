/*
 * Picks the controller for a message type, given the pipe context of the connection that sent it.
 */
using Unity.Licensing.Client.Communication.Controllers;

namespace Unity.Licensing.Client.Communication
{
    interface IControllerMapper
    {
        IController GetController(string messageType, IPipeContext pipeContext);
    }
}
