/*
 * Holds per-connection facts about a client: the protocol version and user agent it reported,
 * correlation, license session, organization and project ids, a per-instance session id and an
 * entitlement grant cache. Update records a new handshake, recomputes whether PACL is enabled and
 * raises OnPipeContextUpdated. TryGetValue and Keys expose the three id properties as a small
 * read-only key lookup.
 */
using System;
using System.Collections.Generic;
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.Client.Communication
{
    internal class PipeContext : IMutablePipeContext, IContextProvider
    {
        public const string LicenseSessionIdKeyName = "GUID";
        public const string OrganizationKeyName = "OrgId";
        public const string ProjectKeyName = "ProjectId";

        public string ProtocolVersion { get; private set; } = "UnknownProtocolVersion";
        public string UserAgent { get; private set; } = "UnknownUserAgent";
        public string ExternalCorrelationId { get; set; }
        public string LicenseSessionId { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// Readable only inside this class, where TryGetValue returns it under ProjectKeyName.
        /// </summary>
        public string ProjectId { private get; set; }
        /// <summary>
        /// A new 32-digit hexadecimal GUID without hyphens, fixed for the life of the instance.
        /// </summary>
        public string SessionId { get; } = Guid.NewGuid().ToString("N");
        public bool EnablePacl { get; set; }

        public EntitlementGrantCache EntitlementGrantCache { get; set; } = new EntitlementGrantCache();

        public event Action<string, string, string> OnPipeContextUpdated;

        public void Update(string protocolVersion, string userAgent, string externalCorrelationId = null)
        {
            ProtocolVersion = protocolVersion;
            // Reset first so a later handshake with an older or unparseable version turns PACL off
            // again. For example, "1.6" or "1.10" enables it, "1.5" enables it only for a
            // UnityEditor/2020.3 user agent, and "abc" never does.
            EnablePacl = false;

            if (System.Version.TryParse(protocolVersion, out var version))
            {
                // Handle PACL when Editor switches to a version of UnityLicensingClient with PACL support
                if (version.CompareTo(new System.Version(1, 6)) >= 0)
                {
                    EnablePacl = true;
                }
                // Editors of the 2020.3 line with an older protocol version also get PACL.
                else if (userAgent?.StartsWith("UnityEditor/2020.3") == true)
                {
                    EnablePacl = true;
                }
            }

            UserAgent = userAgent;
            ExternalCorrelationId = externalCorrelationId;
            // Raised after every property is set, so subscribers see the updated values.
            OnPipeContextUpdated?.Invoke(protocolVersion, userAgent, externalCorrelationId);
        }

        public Guid ContextId { get; }

        /// <summary>
        /// The three known keys return true even when the property is null; any other key returns
        /// false with a null value.
        /// </summary>
        public bool TryGetValue(string key, out string value)
        {
            switch (key)
            {
                case OrganizationKeyName:
                    value = OrgId;
                    return true;

                case ProjectKeyName:
                    value = ProjectId;
                    return true;

                case LicenseSessionIdKeyName:
                    value = LicenseSessionId;
                    return true;

                default:
                    value = null;
                    return false;
            }
        }

        public IEnumerable<string> Keys
        {
            get
            {
                yield return OrganizationKeyName;
                yield return LicenseSessionIdKeyName;
                yield return ProjectKeyName;
            }
        }
    }
}
