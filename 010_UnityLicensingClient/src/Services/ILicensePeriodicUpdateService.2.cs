/*
 * Disposable service that starts watching licenses for periodic updates.
 */
using System;

namespace Unity.Licensing.Client.Services
{
    public interface ILicensePeriodicUpdateService : IDisposable
    {
        void StartLicenseWatch();
    }
}
