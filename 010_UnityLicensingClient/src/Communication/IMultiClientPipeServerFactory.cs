/*
 * Factory for multi-client pipe servers bound to a pipe name, with 20 connections allowed unless
 * the caller passes another maximum.
 */
namespace Unity.Licensing.Client.Communication
{
    public interface IMultiClientPipeServerFactory<TPipeServer>
        where TPipeServer : MultiClientPipeServerBase
    {
        TPipeServer Create(string pipeName, int maxConnections = 20);
    }
}
