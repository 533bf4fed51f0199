/*
 * Wraps a server-side pipe stream in a PipeConnection for one client.
 */
using System.IO.Pipes;

namespace Unity.Licensing.Client.Communication
{
    public interface IPipeHandlerFactory
    {
        PipeConnection CreatePipeHandler(PipeStream serverStream);
    }
}
