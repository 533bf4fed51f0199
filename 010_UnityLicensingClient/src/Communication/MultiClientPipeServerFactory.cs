/*
 * Builds the main request pipe servers. Each server gets its own logger, the requested pipe name
 * and connection limit, and the shared factory that creates a scoped ApiPipeHandler per client.
 * Connect and disconnect events of each created server are subscribed to the licensing
 * orchestrator before the server is returned.
 */
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Services;

namespace Unity.Licensing.Client.Communication
{
    /// <summary>
    /// Factory for creating multiclient pipe server instances
    /// </summary>
    internal class MultiClientPipeServerFactory : IMultiClientPipeServerFactory<MultiClientPipeServer>
    {
        readonly ScopedPipeHandlerFactory<ApiPipeHandler> m_PipeHandlerFactory;
        readonly ILicensingOrchestrator m_LicensingOrchestrator;
        readonly ILoggerFactory m_LoggerFactory;

        public MultiClientPipeServerFactory(
            ScopedPipeHandlerFactory<ApiPipeHandler> pipeHandlerFactory,
            ILicensingOrchestrator licensingOrchestrator,
            ILoggerFactory loggerFactory)
        {
            m_PipeHandlerFactory = pipeHandlerFactory;
            m_LicensingOrchestrator = licensingOrchestrator;
            m_LoggerFactory = loggerFactory;
        }

        public MultiClientPipeServer Create(string pipeName, int maxConnections = 20)
        {
            var server = new MultiClientPipeServer(m_LoggerFactory.CreateLogger<MultiClientPipeServer>(), pipeName, m_PipeHandlerFactory, maxConnections);
            // Both handlers are attached before the caller receives the server, and this factory
            // does not detach them later.
            server.PipeConnected += m_LicensingOrchestrator.OnClientConnected;
            server.PipeDisconnected += m_LicensingOrchestrator.OnClientDisconnected;
            return server;
        }
    }
}
