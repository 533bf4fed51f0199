/*
 * Answers an IPC handshake. It first records the caller's protocol version, user agent and
 * correlation id in the shared pipe context, then passes that same context to the orchestrator so
 * that a licence can be ensured for it. The reply is always code 200 and carries the session id,
 * the machine id and the entry assembly's informational version. The context must be updated
 * before the orchestrator call, or the orchestrator would see the caller's old details.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Services;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication.Controllers
{
    class HandshakeController : Controller<HandshakeRequest>
    {
        readonly IMutablePipeContext m_PipeContext;
        readonly ILicensingOrchestrator m_LicensingOrchestrator;
        readonly IContextProvider m_ContextProvider;
        readonly ILogger<HandshakeController> m_Logger;

        public HandshakeController(ILogger<HandshakeController> logger, IMutablePipeContext pipeContext,
            ILicensingOrchestrator licensingOrchestrator, IContextProvider contextProvider)
        {
            m_Logger = logger;
            m_PipeContext = pipeContext;
            m_LicensingOrchestrator = licensingOrchestrator;
            m_ContextProvider = contextProvider;
        }

        public override Response HandleRequest(HandshakeRequest request)
        {
            m_PipeContext.Update(request.ProtocolVersion, request.UserAgent, request.ExternalCorrelationId);

            // The handshake is answered even when no licence could be ensured; the client sees the
            // entitlements through its later requests.
            var ensureLicense = m_LicensingOrchestrator.OnClientHandshakeSuccess(m_PipeContext);
            if (!ensureLicense.Success)
            {
                m_Logger.LogWarning("Handshake from {UserAgent}: {Error}", request.UserAgent, ensureLicense.Error);
            }

            // The reply echoes the request's protocol version and correlation id;
            // AssemblyProductVersion is null when there is no entry assembly or when the attribute
            // is missing.
            return new HandshakeResponse
            {
                ResponseCode = 200,
                ProtocolVersion = request.ProtocolVersion,
                SessionId = m_PipeContext.SessionId,
                MachineId = m_ContextProvider.GetMachineId(),
                CorrelationId = request.ExternalCorrelationId,
                AssemblyProductVersion = Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
            };
        }
    }
}
