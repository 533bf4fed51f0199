/*
 * Service that starts periodic updates of the analytics opt-out configuration.
 */
namespace Unity.Licensing.Client.Services.Analytics
{
    interface IOptOutConfigPeriodicUpdateService
    {
        void Start();
    }
}
