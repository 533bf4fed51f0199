// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.License):
// reads an entitlement licence (.xml) after verifying its XML signature against the certificate
// store. A file that fails the check is never returned. The layout read:
//   <EntitlementLicense type="Standard|Floating|Borrow|Assigned" leaseToken="...">
//     <Revocation entitlementGroupId="..."/>
//     <EntitlementGroup id="..." product="..." validFrom="..." validTo="..." updateDate="...">
//       <Entitlement name="..."/>
//       <RequiredContext key="..." value="..."/>
//     </EntitlementGroup>
//     <Signature xmlns="http://www.w3.org/2000/09/xmldsig#">...</Signature>
//   </EntitlementLicense>
// Dates are ISO 8601, read as UTC.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.EntitlementResolver.Util;

namespace Unity.Licensing.EntitlementResolver.License
{
    public sealed class UnityLicenseXmlReader
    {
        const string k_RootElement = "EntitlementLicense";
        readonly ILicensePublicKeyCertificateStore m_CertificateStore;

        public UnityLicenseXmlReader(ILicensePublicKeyCertificateStore certificateStore)
        {
            m_CertificateStore = certificateStore;
        }

        /// <summary>Reads and verifies the licence at <paramref name="path"/>; throws when it is unreadable or not validly signed.</summary>
        public UnityLicense Read(string path)
        {
            var fullPath = System.IO.Path.GetFullPath(path);
            XmlDocument document;
            using (var stream = File.OpenRead(fullPath))
            {
                document = SignedXmlVerifier.Load(stream);
            }

            var root = document.DocumentElement;
            if (root.LocalName != k_RootElement || root.NamespaceURI.Length != 0)
            {
                throw new InvalidDataException($"The licence's root element must be <{k_RootElement}>");
            }

            SignedXmlVerifier.Verify(document, m_CertificateStore?.EntitlementLicensePublicCertificate);

            var licenseType = ParseLicenseType(root.GetAttribute("type"));
            var lastWriteTime = File.GetLastWriteTimeUtc(fullPath);
            return new UnityLicense
            {
                Path = fullPath,
                LicenseType = licenseType,
                LeaseToken = NullIfEmpty(root.GetAttribute("leaseToken")),
                Revocations = Children(root, "Revocation")
                    .Select(x => new Revocation { EntitlementGroupId = x.GetAttribute("entitlementGroupId") })
                    .ToList(),
                EntitlementGroups = Children(root, "EntitlementGroup")
                    .Select(x => new EntitlementGroup
                    {
                        Identifier = x.GetAttribute("id"),
                        ProductName = NullIfEmpty(x.GetAttribute("product")),
                        Path = fullPath,
                        LastUpdateTime = lastWriteTime,
                        LicenseType = licenseType,
                        ValidFrom = ParseDate(x.GetAttribute("validFrom")),
                        ValidTo = ParseDate(x.GetAttribute("validTo")),
                        UpdateDate = ParseDate(x.GetAttribute("updateDate")),
                        Entitlements = Children(x, "Entitlement")
                            .Select(e => new Entitlement { Name = e.GetAttribute("name") })
                            .ToList(),
                        RequiredContext = Children(x, "RequiredContext")
                            .Select(c => new KeyValuePair<string, string>(c.GetAttribute("key"), c.GetAttribute("value")))
                            .ToList()
                    })
                    .ToList()
            };
        }

        static IEnumerable<XmlElement> Children(XmlElement parent, string name)
        {
            return parent.ChildNodes.OfType<XmlElement>().Where(x => x.LocalName == name && x.NamespaceURI.Length == 0);
        }

        static LicenseType ParseLicenseType(string value)
        {
            if (Enum.TryParse<LicenseType>(value, false, out var type) && Enum.IsDefined(type) && type != LicenseType.Ulf)
            {
                return type;
            }

            throw new InvalidDataException($"The licence has an unknown type '{value}'");
        }

        static DateTime? ParseDate(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var date))
            {
                return date;
            }

            throw new InvalidDataException($"The licence has an invalid date '{value}'");
        }

        static string NullIfEmpty(string value) => string.IsNullOrEmpty(value) ? null : value;
    }
}
