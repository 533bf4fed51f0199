/*
 * Replication with a Try-pattern initializer and an asynchronous run that returns a bool.
 */
using System.Diagnostics.CodeAnalysis;

namespace Unity.Licensing.Client.Services.Replication
{
    public interface IReplicationService
    {
        Task<bool> Replicate();

        bool TryInitialize([NotNullWhen(false)] out string? errorMessage);
    }
}
