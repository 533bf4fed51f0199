/*
 * Reads an entitlement license from a file path, or returns null.
 */
using Unity.Licensing.EntitlementResolver.License;

namespace Unity.Licensing.Client.Services
{
    public interface ILicenseLoader
    {
        UnityLicense? GetEntitlementLicense(string licenseFilePath);
    }
}
