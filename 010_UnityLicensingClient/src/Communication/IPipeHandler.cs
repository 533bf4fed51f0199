/*
 * One client pipe connection, which exposes its context and runs a request-accepting loop that can
 * be cancelled. It sends byte buffers synchronously or asynchronously, with an optional offset and
 * count.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Communication
{
    public interface IPipeHandler : IDisposable
    {
        IPipeContext PipeContext { get;  }
        
        Task StartAcceptRequests(CancellationToken cancellationToken = default);
        
        void SendMessage(byte[] responseBuffer, int offset = 0, int? count = default);
        Task SendMessageAsync(byte[] messageBytes, int offset = 0, int? count = default);
    }
}
