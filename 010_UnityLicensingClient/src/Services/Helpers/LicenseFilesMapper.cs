using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Configuration.PathProviders;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.Ulf;

namespace Unity.Licensing.Client.Services.Helpers
{
    /// <summary>
    /// What <see cref="LicenseFilesMapper"/> made of a set of licence files.
    /// </summary>
    public class LicenseFilesMappingResult
    {
        public List<UnityLicense> Licenses { get; } = new List<UnityLicense>();
        public UlfLicense UlfLicense { get; set; }
        public List<KeyValuePair<string, EntitlementGroupError>> NotMappedLicenses { get; } = new List<KeyValuePair<string, EntitlementGroupError>>();
    }

    /// <summary>
    /// Reads licence files: the `.xml` entitlement licences and the `.ulf` licence. Every file is read
    /// behind its signature check; a file that fails goes to NotMappedLicenses with its error.
    /// </summary>
    public class LicenseFilesMapper
    {
        readonly ILogger<LicenseFilesMapper> m_Logger;
        readonly ILicensePublicKeyCertificateStore m_CertificateStore;

        public LicenseFilesMapper(ILogger<LicenseFilesMapper> logger, ILicensePublicKeyCertificateStore certificateStore)
        {
            m_Logger = logger;
            m_CertificateStore = certificateStore;
        }

        /// <param name="licenseFiles">Paths of the licence files.</param>
        /// <param name="skipUlfLicense">When true the `.ulf` file is left unread (callers that only handle entitlement licences).</param>
        public virtual LicenseFilesMappingResult MapLicenseFilesToResult(IEnumerable<string> licenseFiles, bool skipUlfLicense)
        {
            var result = new LicenseFilesMappingResult();
            var reader = new UnityLicenseXmlReader(m_CertificateStore);

            foreach (var licenseFile in licenseFiles)
            {
                if (string.Equals(Path.GetExtension(licenseFile), PathProviderUtility.UlfLicenseFileExtension, StringComparison.OrdinalIgnoreCase))
                {
                    if (skipUlfLicense)
                    {
                        continue;
                    }

                    var ulfLicense = UlfLicensingUtilities.ReadUlfLicense(licenseFile, m_CertificateStore).GetAwaiter().GetResult();
                    if (ulfLicense.Success)
                    {
                        ulfLicense.Value.Path = Path.GetFullPath(licenseFile);
                        result.UlfLicense = ulfLicense.Value;
                    }
                    else
                    {
                        NotMapped(result, licenseFile, ulfLicense.Error);
                    }

                    continue;
                }

                try
                {
                    result.Licenses.Add(reader.Read(licenseFile));
                }
                catch (Exception e)
                {
                    NotMapped(result, licenseFile, e.Message);
                }
            }

            return result;
        }

        void NotMapped(LicenseFilesMappingResult result, string licenseFile, string error)
        {
            m_Logger.LogWarning("Unable to load license file {LicenseFile}: {Error}", licenseFile, error);
            result.NotMappedLicenses.Add(new KeyValuePair<string, EntitlementGroupError>(licenseFile, EntitlementGroupError.InvalidLicenseFile));
        }
    }
}
