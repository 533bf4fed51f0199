/*
 * Per-connection context for a client pipe, extending the entitlement context provider with
 * protocol, session, organization and cache data.
 */
using System;
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Ipc;

namespace Unity.Licensing.Client.Communication
{
    public interface IPipeContext : IContextProvider
    {
        /// <summary>
        /// Hides the base ProtocolVersion member with a ClientVersion-typed one.
        /// </summary>
        new ClientVersion ProtocolVersion { get; }

        string UserAgent { get; }
        string SessionId { get; }
        string ExternalCorrelationId { get; set; }
        string LicenseSessionId { get; set; }
        string OrgId { get; set; }
        /// <summary>
        /// Write-only: callers can set the project id but cannot read it through this interface.
        /// </summary>
        string ProjectId { set; }

        bool EnablePacl { get; set; }

        EntitlementGrantCache EntitlementGrantCache { get; set; }

        /// <summary>
        /// Raised with three strings when the context is updated.
        /// </summary>
        event Action<string, string, string> OnPipeContextUpdated;
    }
}
