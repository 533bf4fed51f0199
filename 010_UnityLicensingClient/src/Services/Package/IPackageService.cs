/*
 * Supplies package access control lists from bundled, local and remote sources. Remote lists are
 * either found or fetched from a given URI, and the highest-revision list can be requested. Every
 * getter may return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Unity.Licensing.EntitlementResolver.Package.Xml.Schema;

namespace Unity.Licensing.Client.Services.Package
{
    public interface IPackageService : IDisposable
    {
        /// <summary>
        /// Try pattern: on false, errorMessage is guaranteed non-null.
        /// </summary>
        bool TryInitialize([NotNullWhen(false)] out string? errorMessage);

        PackageAccessControlList? GetPaclWithHighestRevision();

        PackageAccessControlList? GetBundledPackageAccessControlList();

        PackageAccessControlList? GetLocalPackageAccessControlList();

        Task<PackageAccessControlList?> FindRemotePackageAccessControlList(CancellationToken cancellation, bool disableCache = false);

        /// <summary>
        /// disableCache defaults to false here as well as in FindRemotePackageAccessControlList.
        /// </summary>
        Task<PackageAccessControlList?> GetRemotePackageAccessControlList(Uri remoteUri, CancellationToken cancellation, bool disableCache = false);
    }
}
