/*
 * Handles manual license activation: generating an ALF file and processing entitlement activation
 * requests.
 */
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Services.LicenseActivation
{
    public interface IManualLicenseActivationService
    {
        /// <summary>
        /// Both parameters default to empty strings, so callers can omit the path and version.
        /// </summary>
        Result<string> ProcessAlfGenerationRequest(string filePath = "", string unityVersion = "");
        Result<string> ProcessEntitlementActivationRequest(ManualLicenseActivationRequest request);
    }
}
