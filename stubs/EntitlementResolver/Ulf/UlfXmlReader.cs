// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Ulf):
// reads a ULF licence document after checking its layout and verifying its XML signature against
// the given certificate; without a certificate, or with a missing or invalid signature, reading fails.
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using Unity.Licensing.EntitlementResolver.Util;

namespace Unity.Licensing.EntitlementResolver.Ulf
{
    public class UlfXmlReader
    {
        static readonly XmlSerializer k_Serializer = new XmlSerializer(typeof(UlfLicenseXml));
        readonly UlfLicenseXmlSchemaValidator m_Validator;

        public UlfXmlReader(UlfLicenseXmlSchemaValidator validator)
        {
            m_Validator = validator;
        }

        public UlfLicenseXml Read(Stream stream)
        {
            var document = SignedXmlVerifier.Load(stream);
            m_Validator.Validate(document);
            using var reader = new XmlNodeReader(document);
            return (UlfLicenseXml)k_Serializer.Deserialize(reader);
        }
    }

    public class UlfLicenseXmlSchemaValidator
    {
        readonly X509Certificate2 m_Certificate;

        /// <param name="certificate">The ULF signing certificate; null makes every document fail.</param>
        public UlfLicenseXmlSchemaValidator(X509Certificate2 certificate)
        {
            m_Certificate = certificate;
        }

        /// <summary>Throws unless the document is a signed ULF licence with readable dates and flags.</summary>
        public void Validate(XmlDocument document)
        {
            var root = document.DocumentElement;
            if (root.LocalName != UlfLicenseXml.RootElement || root.NamespaceURI.Length != 0)
            {
                throw new InvalidDataException($"The ULF licence's root element must be <{UlfLicenseXml.RootElement}>");
            }

            if (root["License"] is not XmlElement license)
            {
                throw new InvalidDataException("The ULF licence has no License element");
            }

            SignedXmlVerifier.Verify(document, m_Certificate);

            foreach (var name in new[] { "StartDate", "StopDate" })
            {
                UlfLicense.ParseDate(Value(license, name));
            }

            UlfLicense.ParseBool(Value(license, "NoHardwareCheck"));
        }

        static License.Xml.StringValue Value(XmlElement parent, string name)
        {
            return parent[name] is { } element ? new License.Xml.StringValue { Value = element.GetAttribute("Value") } : null;
        }
    }
}
