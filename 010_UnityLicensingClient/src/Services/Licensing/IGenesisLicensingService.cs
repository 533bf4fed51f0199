/*
 * Talks to the Genesis licensing service. It manages activations, queries seats and updates the
 * entitlement license file. It also generates ALFs, activates, updates and returns ULF licenses,
 * and validates serial numbers.
 */
using Unity.Licensing.Genesis.Models;
using Unity.Licensing.Infrastructure;

// ReSharper disable once CheckNamespace
namespace Unity.Licensing.Client.Services.Licensing
{
    public interface IGenesisLicensingService
    {
        /// <summary>
        /// Because this const is a default parameter value, it is compiled into each calling
        /// assembly. Changing it only takes effect once callers are rebuilt.
        /// </summary>
        const string UnityVersionFallback = "2017.2.0";

        Task<ResultWithCode<ActivationManagementResponse>> UpdateActivations(ActivationManagementRequest request);
        
        Task<ResultWithCode<string>> UpdateEntitlementLicenseFile();

        Task<ResultWithCode<GetSeatsResponse>> GetSeats(GetSeatsRequest request);

        Result<Stream> GenerateAlf(string unityVersion = UnityVersionFallback);
        Task<ResultWithCode<string>> ActivateUlfLicense(string? serial = default, string unityVersion = UnityVersionFallback);
        Task<ResultWithCode<string>> UpdateUlfLicense();
        Task<ResultWithCode<string>> ReturnUlfLicense();
        Task<ResultWithCode> ValidateSerialNumber(string serial, string unityVersion = UnityVersionFallback);
    }
}
