/*
 * Disposable service started to poll borrow feature status periodically.
 */
using System;

namespace Unity.Licensing.Client.Services
{
    public interface IPeriodicBorrowFeatureStatusService : IDisposable
    {
        void Start();
    }
}
