/*
 * Per-connection state of a pipe client: a fixed protocol version, user agent and session id, plus
 * settable correlation, license session, organization and project identifiers, a PACL flag and an
 * entitlement grant cache, with an event for context updates.
 */
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.Client.Communication
{
    public interface IPipeContext : IContextProvider
    {
        string ProtocolVersion { get; }
        string UserAgent { get; }
        string SessionId { get; }
        string? ExternalCorrelationId { get; set; }
        string? LicenseSessionId { get; set; }
        string? OrgId { get; set; }
        /// <summary>
        /// ProjectId is write-only here, so it can only be read through the implementing type.
        /// </summary>
        string? ProjectId { set; }
        bool EnablePacl { get; set; }
        EntitlementGrantCache EntitlementGrantCache { get; set; }

        event Action<string?, string?, string?> OnPipeContextUpdated;
    }
}
