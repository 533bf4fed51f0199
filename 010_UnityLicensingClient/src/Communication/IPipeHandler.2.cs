/*
 * Contract for one pipe connection: it exposes its context, runs the request-accepting loop and
 * sends response bytes synchronously or asynchronously.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Communication
{
    public interface IPipeHandler : IDisposable
    {
        IPipeContext PipeContext { get; }

        Task StartAcceptRequests(CancellationToken cancellationToken = default);
        /// <summary>
        /// A null count leaves the length to the implementation; offset defaults to the buffer
        /// start.
        /// </summary>
        void SendMessage(byte[] responseBuffer, int offset = 0, int? count = default);
        Task SendMessageAsync(byte[] messageBytes, int offset = 0, int? count = default, CancellationToken ct = default);
    }
}
