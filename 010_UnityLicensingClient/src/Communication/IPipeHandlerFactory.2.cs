/*
 * Creates a PipeConnection over an already opened server stream.
 */
using System.IO;
using Unity.Licensing.Ipc;

namespace Unity.Licensing.Client.Communication
{
    public interface IPipeHandlerFactory
    {
        PipeConnection CreatePipeHandler(Stream serverStream);
    }
}
