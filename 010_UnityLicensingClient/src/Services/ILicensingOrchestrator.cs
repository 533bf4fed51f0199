/*
 * Coordinates client licensing. It covers initialization, pipe clients connecting, completing a
 * handshake and disconnecting, resolver refresh, returning and borrowing licenses, and ensuring a
 * license.
 */
using System.Diagnostics.CodeAnalysis;
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Server.Shared.Contracts;

namespace Unity.Licensing.Client.Services
{
    public interface ILicensingOrchestrator : IDisposable
    {
        /// <summary>
        /// Try pattern: on false, errorMessage is guaranteed non-null.
        /// </summary>
        bool TryInitialize([NotNullWhen(false)] out string? errorMessage);

        bool IsFloatingLicensingEnabled { get; }

        /// <summary>
        /// The connect and disconnect handlers take an object sender, which matches an
        /// event-handler shape.
        /// </summary>
        void OnClientConnected(object sender, IPipeHandler pipeHandler);

        Result OnClientHandshakeSuccess(IPipeContext pipeContext);

        void OnClientDisconnected(object sender, IPipeHandler pipeHandler);

        bool TryUpdateResolver([NotNullWhen(false)] out string? errorMessage);

        bool TryReturnLicense(string sessionId);
        
        bool TryReturnBorrowLicense(string leaseToken, [NotNullWhen(false)] out string? errorMessage);

        Task<Result> EnsureLicense();

        /// <summary>
        /// days sets the requested borrow length. The result carries the lease or a failure code.
        /// </summary>
        Task<ResultWithCode<LicenseLease>> BorrowLicenseLease(int days);
    }
}
