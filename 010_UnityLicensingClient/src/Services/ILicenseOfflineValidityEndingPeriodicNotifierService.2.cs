/*
 * Disposable service started once to run periodic notifications about a license's offline validity
 * ending.
 */
using System;

namespace Unity.Licensing.Client.Services
{
    public interface ILicenseOfflineValidityEndingPeriodicNotifierService : IDisposable
    {
        void Start();
    }
}
