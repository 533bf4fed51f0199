// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// the public certificates that licence file signatures are verified against. This project ships
// no key or certificate, so the store holds none and every signed licence file fails to verify.
using System.Security.Cryptography.X509Certificates;

namespace Unity.Licensing.EntitlementResolver
{
    public interface ILicensePublicKeyCertificateStore
    {
        /// <summary>Certificate for ULF (.ulf) licence signatures.</summary>
        X509Certificate2 UlfLicensePublicCertificate { get; }

        /// <summary>Certificate for entitlement licence (.xml) signatures.</summary>
        X509Certificate2 EntitlementLicensePublicCertificate { get; }
    }

    public class LicensePublicKeyCertificateStore : ILicensePublicKeyCertificateStore
    {
        public X509Certificate2 UlfLicensePublicCertificate => null;

        public X509Certificate2 EntitlementLicensePublicCertificate => null;
    }
}
