/*
 * Decides whether a package is licensed. It keeps a package access control list updated, either on
 * demand or periodically, and reports whether it is initialized.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Services.Package
{
    public interface IPackageEnforcer : IDisposable
    {
        /// <summary>
        /// Interface constants, reachable as IPackageEnforcer.PackageEntitlementsNotRequired and
        /// IPackageEnforcer.PackageEnforcerNotInitialized.
        /// </summary>
        public const string PackageEntitlementsNotRequired = "PackageEntitlementsNotRequired";
        public const string PackageEnforcerNotInitialized = "PackageEnforcerNotInitialized";
        
        bool IsInitialized { get; }
        
        bool IsPackageLicensed(string packageId);

        void StartPeriodicUpdates();

        void StopPeriodicUpdates();

        Task<TimeSpan> UpdatePackageAccessControlList(CancellationToken cancellation);
    }
}
