// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Util):
// loads a licence file's XML and verifies its enveloped XML signature against a public certificate.
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Unity.Licensing.EntitlementResolver.Util
{
    internal static class SignedXmlVerifier
    {
        /// <summary>Parses XML without DTDs or external resources, keeping whitespace as signed.</summary>
        public static XmlDocument Load(Stream stream)
        {
            var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try
            {
                using var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                document.Load(reader);
            }
            catch (XmlException e)
            {
                throw new InvalidDataException($"The licence is not valid XML: {e.Message}", e);
            }

            return document;
        }

        /// <summary>
        /// Throws unless the document carries exactly one signature, as a child of its root, that
        /// covers the whole document and verifies with <paramref name="certificate"/>.
        /// </summary>
        public static void Verify(XmlDocument document, X509Certificate2 certificate)
        {
            if (certificate is null)
            {
                throw new InvalidDataException("The licence signature cannot be verified: no public certificate for licence files is installed");
            }

            var signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (signatures.Count != 1 || signatures[0].ParentNode != document.DocumentElement)
            {
                throw new InvalidDataException("The licence is not signed: exactly one enveloped signature is required");
            }

            var signedXml = new SignedXml(document);
            signedXml.LoadXml((XmlElement)signatures[0]);
            var references = signedXml.SignedInfo.References.Cast<Reference>().ToList();
            if (references.Count == 0 || references.Any(reference => reference.Uri != string.Empty))
            {
                throw new InvalidDataException("The licence signature does not cover the whole document");
            }

            if (!signedXml.CheckSignature(certificate, true))
            {
                throw new InvalidDataException("The licence signature is invalid");
            }
        }
    }
}
