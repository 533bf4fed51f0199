/*
 * Loads a UnityLicense from a license file path.
 */
using Unity.Licensing.EntitlementResolver.License;

namespace Unity.Licensing.Client.Services
{
    public interface ILicenseLoader
    {
        UnityLicense GetEntitlementLicense(string licenseFilePath);
    }
}
