/*
 * Client for floating licensing. After TryInitialize succeeds, it acquires, renews and releases
 * floating leases and checks whether borrowing is supported and for how long. It then acquires and
 * releases borrow leases, opens and destroys license sessions, and fetches entitlements as
 * streams. An access token for its HTTP client is configured separately, and new session ids are
 * generated locally.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Server.Shared.Contracts;

namespace Unity.Licensing.Client.Services.Licensing
{
    public interface IFloatingLicensingService
    {
        bool TryInitialize(out string errorMessage);

        Task<Result<LicenseLease>> AcquireFloatingLease(CancellationToken ct = default);
        /// <summary>
        /// The int carried by the Result holds the maximum borrow duration when borrowing is
        /// supported.
        /// </summary>
        Task<Result<int>> CheckBorrowSupportAndMaxDuration(CancellationToken ct = default);
        /// <summary>
        /// Unlike the other lease calls, this returns a result code as well.
        /// </summary>
        Task<ResultWithCode<LicenseLease>> AcquireBorrowLease(int days, CancellationToken ct = default);
        Task<Result> ReleaseFloatingLease(string leaseToken, CancellationToken ct = default);
        Task<Result> ReleaseBorrowLease(string leaseToken, CancellationToken ct = default);
        Task<Result<LicenseLease>> RenewFloatingLease(string leaseToken, CancellationToken ct = default);

        /// <summary>
        /// The session is opened for an organization and session id, and the response comes back as
        /// a stream.
        /// </summary>
        Task<Result<Stream>> ActivateLicenseSession(string orgId, string sessionId, CancellationToken ct = default);
        Task<Result> DestroyLicenseSession(string sessionId, CancellationToken ct = default);
        Task<Result<Stream>> GetEntitlements(CancellationToken ct = default);

        /// <summary>
        /// The token parameter is optional and defaults to null.
        /// </summary>
        Result SetupHttpClientAccessToken(string accessToken = null);

        Guid GenerateSessionId();
    }
}
