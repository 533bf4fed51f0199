/*
 * Prepares a destination path from a folder and file name, and writes an XML activation request to
 * a path. Both methods report through Result.
 */
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services.LicenseActivation
{
    public interface ILicenseActivationRequestWriter
    {
        Result WriteRequest(System.Xml.XmlDocument xmlRequest, string path);

        Result<string> PrepareDestinationPath(string folderPath, string activationFileName);
    }
}
