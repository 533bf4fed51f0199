using System;
using System.Threading;
using System.Threading.Tasks;
using Unity.Licensing.EntitlementResolver.Package.Xml.Schema;

namespace Unity.Licensing.Client.Services.Package
{
    /// <summary>
    /// Supplies package access control lists from bundled, local or remote sources, including the
    /// one with the highest revision; it must be initialized through TryInitialize.
    /// </summary>
    public interface IPackageService : IDisposable
    {
        bool TryInitialize(out string errorMessage);
        PackageAccessControlList GetPaclWithHighestRevision();
        PackageAccessControlList GetBundledPackageAccessControlList();
        PackageAccessControlList GetLocalPackageAccessControlList();
        /// <summary>
        /// Both remote lookups can bypass a cache when disableCache is true; it defaults to false.
        /// </summary>
        Task<PackageAccessControlList> FindRemotePackageAccessControlList(CancellationToken cancellation, bool disableCache = false);
        Task<PackageAccessControlList> GetRemotePackageAccessControlList(Uri remoteUri, CancellationToken cancellation, bool disableCache = false);

    }
}
