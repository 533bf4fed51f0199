/*
 * Generates an XML license activation request for a product name and version.
 */
using System.Xml;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services.LicenseActivation
{
    public interface IXmlLicenseActivationRequestGenerator
    {
        Result<XmlDocument> GenerateRequest(string productName, string productVersion);
    }
}
