using System.IO.Pipes;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Communication;

namespace Unity.Licensing.Client;

/// <inheritdoc />
/// <summary>
///     A Named pipe Server implementation that supports multiple connections.
/// </summary>
public class MultiClientPipeServer : MultiClientPipeServerBase
{
    /// <summary>
    ///     Gets the default name of the pipe.
    /// </summary>
    public static readonly string DefaultPipeName = $"Unity-LicenseClient-{Environment.UserName}";

    /// <inheritdoc />
    protected override string GetDefaultPipeName { get; } = DefaultPipeName;

    /// <inheritdoc />
    public MultiClientPipeServer(ILogger<MultiClientPipeServer> logger, string pipeName, IPipeHandlerFactory pipeHandlerFactory, int maxConnections = 20) : base(logger, pipeName, pipeHandlerFactory, maxConnections)
    {
    }

    /// <inheritdoc />
    protected override PipeDirection PipeDirection => PipeDirection.InOut;
}
