using System;

namespace Unity.Licensing.Client.Communication
{
    /// <summary>
    /// Encapsulates a pipe handler and an optional disposable scope object
    /// The pipe handler provides communication channel with the client and the scope provides state control for a single request 
    /// through use of Microsoft.Extensions.DependencyInjection framework.
    /// </summary>
    public sealed class PipeConnection : IDisposable
    {
        /// <summary>
        /// Disposes the handler before the scope, so the handler can still use scoped services
        /// while it shuts down.
        /// </summary>
        IDisposable m_ConnectionScope;

        public IPipeHandler Handler { get; }
        
        public PipeConnection(IPipeHandler pipeHandler, IDisposable connectionScope)
        {
            Handler = pipeHandler;
            m_ConnectionScope = connectionScope;
        }

        public void Dispose()
        {
            Handler?.Dispose();
            m_ConnectionScope?.Dispose();
        }
    }
}
