/*
 * Manual activation: generates an ALF for an optional path and Unity version, and processes an
 * entitlement activation request. Both return a string result.
 */
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Services.LicenseActivation
{
    public interface IManualLicenseActivationService
    {
        Result<string> ProcessAlfGenerationRequest(string filePath = "", string unityVersion = "");
        Result<string> ProcessEntitlementActivationRequest(ManualLicenseActivationRequest request);
    }
}
