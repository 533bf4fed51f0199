/*
 * Service initialized through TryInitialize, then asked to replicate asynchronously with a bool
 * outcome.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Services.Replication
{
    public interface IReplicationService
    {
        Task<bool> Replicate(CancellationToken ct = default);
        bool TryInitialize(out string errorMessage);
    }
}
