/*
 * Central coordinator of the licensing client. It is initialized through TryInitialize and reacts
 * to clients connecting, completing the handshake and disconnecting, using the same
 * sender-and-handler signature as INotificationHub's connect methods. It also updates the resolver
 * within a transaction, returns session and borrowed licenses, ensures a license is present and
 * borrows leases for a number of days.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Server.Shared.Contracts;

namespace Unity.Licensing.Client.Services
{
    public interface ILicensingOrchestrator : IDisposable
    {
        bool TryInitialize(out string errorMessage);

        bool IsFloatingLicensingEnabled { get; }

        /// <summary>
        /// Signature matches an event handler, so it can be subscribed directly to connection
        /// events.
        /// </summary>
        void OnClientConnected(object sender, IPipeHandler pipeHandler);
        /// <summary>
        /// Runs after the handshake with the client's pipe context and the current transaction and
        /// reports a Result.
        /// </summary>
        Result OnClientHandshakeSuccess(IPipeContext pipeContext, ITransaction transaction, CancellationToken ct = default);
        void OnClientDisconnected(object sender, IPipeHandler pipeHandler);
        bool TryUpdateResolver(ITransaction transaction, out string errorMessage);
        bool TryReturnLicense(string sessionId, CancellationToken ct = default);
        bool TryReturnBorrowLicense(string leaseToken, out string errorMessage, CancellationToken ct = default);

        Task<Result> EnsureLicense(ITransaction transaction = null, CancellationToken ct = default);
        /// <summary>
        /// Returns the lease with a result code, the same shape as
        /// IFloatingLicensingService.AcquireBorrowLease.
        /// </summary>
        Task<ResultWithCode<LicenseLease>> BorrowLicenseLease(int days, ITransaction transaction = null, CancellationToken ct = default);
    }
}
