/*
 * Client side of floating licensing. Floating and borrow leases are acquired, renewed or released
 * by lease token. License sessions are activated and destroyed by id. Entitlements come back as a
 * stream, and the service also sets an access token and generates session ids.
 */
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Server.Shared.Contracts;

namespace Unity.Licensing.Client.Services.Licensing
{
    public interface IFloatingLicensingService
    {
        /// <summary>
        /// errorMessage has no NotNullWhen annotation, so the compiler cannot infer that it is set
        /// when this returns false.
        /// </summary>
        bool TryInitialize(out string? errorMessage);
        Task<Result<LicenseLease>> AcquireFloatingLease();
        
        Task<Result> IsBorrowSupported();
        
        Task<ResultWithCode<LicenseLease>> AcquireBorrowLease(int days);
        Task<Result> ReleaseFloatingLease(string leaseToken);
        
        Task<Result> ReleaseBorrowLease(string leaseToken);
        Task<Result<LicenseLease>> RenewFloatingLease(string leaseToken);
        Task<Result<Stream>> ActivateLicenseSession(string orgId, string sessionId);
        Task<Result> DestroyLicenseSession(string sessionId);
        Task<Result<Stream>> GetEntitlements();
        Result SetupHttpClientAccessToken(string? accessToken = default);
        Guid GenerateSessionId();
    }
}
