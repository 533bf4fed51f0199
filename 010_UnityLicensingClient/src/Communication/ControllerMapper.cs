/*
 * Resolves a controller for a message type and pipe context by calling the function given at
 * construction, passing its result through unchanged, including null.
 */
using System;

namespace Unity.Licensing.Client.Communication
{
    internal class ControllerMapper : IControllerMapper
    {
        private Func<string, IPipeContext, Controllers.IController> m_ControllerMapper;

        public ControllerMapper(Func<string, IPipeContext, Controllers.IController> controllerMapper)
        {
            m_ControllerMapper = controllerMapper;
        }

        public Controllers.IController GetController(string messageType, IPipeContext pipeContext)
        {
            return m_ControllerMapper(messageType, pipeContext);
        }
    }
}
