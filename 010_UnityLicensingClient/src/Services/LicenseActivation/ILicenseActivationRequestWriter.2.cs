/*
 * Writes a license activation request as XML to a path, and builds the destination path from a
 * folder and file name.
 */
using System.Xml;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services.LicenseActivation
{
    public interface ILicenseActivationRequestWriter
    {
        Result WriteRequest(XmlDocument xmlRequest, string path);
        Result<string> PrepareDestinationPath(string folderPath, string activationFileName);
    }
}
