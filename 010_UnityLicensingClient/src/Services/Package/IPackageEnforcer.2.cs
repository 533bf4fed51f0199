using System;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Services.Package
{
    /// <summary>
    /// Checks whether a package is licensed against a package access control list that it can
    /// update on demand or periodically. It also exposes constant strings for its not-required and
    /// not-initialized states.
    /// </summary>
    public interface IPackageEnforcer : IDisposable
    {
        public const string PackageEntitlementsNotRequired = "PackageEntitlementsNotRequired";
        public const string PackageEnforcerNotInitialized = "PackageEnforcerNotInitialized";
        
        bool IsInitialized { get; }
        bool IsPackageLicensed(string packageId);
        void StartPeriodicUpdates();
        void StopPeriodicUpdates();
        /// <summary>
        /// Updates the access control list under the cancellation token and returns a TimeSpan.
        /// </summary>
        Task<TimeSpan> UpdatePackageAccessControlList(CancellationToken cancellation);
    }
}
