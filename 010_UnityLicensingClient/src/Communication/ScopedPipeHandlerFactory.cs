/*
 * Creates the handler for each new pipe connection inside its own dependency injection scope, so
 * scoped services live as long as that connection. The handler is built through
 * ActivatorUtilities: the numbered logger and the server stream are supplied explicitly, and all
 * other constructor arguments are resolved from the scope. The scope is handed to PipeConnection,
 * whose Dispose releases it along with the handler.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Unity.Licensing.Client.Communication
{
    /// <summary>
    /// Factory for creating IPipeHandler instances for each request
    /// It leverages the scope mechanism for capturing the lifetime of the request
    /// </summary>
    /// <typeparam name="TPipeHandler"></typeparam>
    internal class ScopedPipeHandlerFactory<TPipeHandler> : IPipeHandlerFactory where TPipeHandler : IPipeHandler
    {
        private readonly IServiceProvider m_ServiceProvider;

        private static ConcurrentDictionary<Type, int> s_InstanceCounts = new ConcurrentDictionary<Type, int>();

        public ScopedPipeHandlerFactory(IServiceProvider serviceProvider)
        {
            m_ServiceProvider = serviceProvider;
        }

        public PipeConnection CreatePipeHandler(PipeStream serverStream)
        {
            var scope = m_ServiceProvider.CreateScope();

            // The first call stores 0 and later calls store 1, 2 and so on; adding one to the
            // returned value gives logger names ending #1, #2, #3.
            var instanceCount = s_InstanceCounts.AddOrUpdate(typeof(TPipeHandler), 0, (_, cnt) => Interlocked.Increment(ref cnt));
            var count = Interlocked.Increment(ref instanceCount);
            var loggerName = $"{typeof(TPipeHandler)}#{count}";
            var logger = scope.ServiceProvider.GetService<ILoggerFactory>()?.CreateLogger(loggerName);
            if (logger == null)
            {
                // Without a logger factory in the scope, the handler gets a logger that discards
                // output.
                logger = NullLogger.Instance;
            }
            var pipeHandler = ActivatorUtilities.CreateInstance<TPipeHandler>(scope.ServiceProvider, logger, serverStream);
            return new PipeConnection(pipeHandler, scope);
        }
    }
}
