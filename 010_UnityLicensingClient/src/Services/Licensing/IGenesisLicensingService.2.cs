/*
 * Client for license activation and management against the licensing service. It updates
 * activations, refreshes the entitlement license file and queries seats. It also handles ULF
 * licenses: generating the ALF stream, activating with an optional serial, updating, returning and
 * validating serial numbers. Every operation except GenerateAlf is asynchronous and reports a
 * result code.
 */
using Unity.Licensing.Genesis.Models;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Server.Shared.Contracts;

using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Services.Licensing
{
    public interface IGenesisLicensingService
    {
        /// <summary>
        /// Default Unity version for the ALF, ULF activation and serial validation calls when the
        /// caller gives none.
        /// </summary>
        public const string UnityVersionFallback = "2017.2.0";
        
        Task<ResultWithCode<ActivationManagementResponse>> UpdateActivations(ActivationManagementRequest request, CancellationToken ct = default);
        Task<ResultWithCode<string>> UpdateEntitlementLicenseFile(CancellationToken ct = default);

        Task<ResultWithCode<GetSeatsResponse>> GetSeats(GetSeatsRequest request, CancellationToken ct = default);

        // ULF
        Result<Stream> GenerateAlf(string unityVersion = UnityVersionFallback);
        /// <summary>
        /// The serial defaults to null, so activation can be called without one.
        /// </summary>
        Task<ResultWithCode<string>> ActivateUlfLicense(string serial = null, string unityVersion = UnityVersionFallback, CancellationToken ct = default);
        Task<ResultWithCode<string>> UpdateUlfLicense(CancellationToken ct = default);
        Task<ResultWithCode<string>> ReturnUlfLicense(CancellationToken ct = default);
        Task<ResultWithCode> ValidateSerialNumber(string serial, string unityVersion = UnityVersionFallback, CancellationToken ct = default);
    }
}
