/*
 * Asynchronously reports the analytics opt-out status, wrapped in a Result.
 */
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services.Analytics
{
    public interface IOptOutStatusProvider
    {
        Task<Result<bool>> GetOptOutStatus();
    }
}
