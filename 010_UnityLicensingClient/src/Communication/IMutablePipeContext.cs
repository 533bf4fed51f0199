/*
 * Pipe context whose protocol version, user agent and optional external correlation id can be
 * replaced after creation.
 */
using Unity.Licensing.Ipc;

namespace Unity.Licensing.Client.Communication
{
    public interface IMutablePipeContext : IPipeContext
    {
        void Update(string protocolVersion, string userAgent, string externalCorrelationId = null);
    }
}
