/*
 * Starts a periodic license watch; the service is disposable.
 */
namespace Unity.Licensing.Client.Services
{
    public interface ILicensePeriodicUpdateService : IDisposable
    {
        void StartLicenseWatch();
    }
}
