/*
 * Asynchronously supplies the analytics opt-out flag wrapped in a Result, so a failed lookup is
 * distinct from false.
 */
using System.Threading.Tasks;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services.Analytics
{
    public interface IOptOutStatusProvider
    {
        Task<Result<bool>> GetOptOutStatus();
    }
}
