/*
 * Starts periodic updating of the analytics opt-out configuration.
 */
namespace Unity.Licensing.Client.Services.Analytics
{
    internal interface IOptOutConfigPeriodicUpdateService
    {
        void Start();
    }
}
