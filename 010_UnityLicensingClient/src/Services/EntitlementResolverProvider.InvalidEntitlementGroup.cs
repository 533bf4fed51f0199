using System;
using System.Collections.Generic;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;

namespace Unity.Licensing.Client.Services
{
    public sealed partial class EntitlementResolverProvider
    {
        const string k_Unknown = "Unknown";

        private partial class InvalidEntitlementGroup
        {
            readonly Guid m_GUID;

            public string Path { get; }
            public string IdentifierHash { get; }
            public string Identifier { get; }
            public DateTime LastUpdateTime { get; }
            public IEnumerable<EntitlementResolver.License.Entitlement> Entitlements { get; }
            public ICollection<EntitlementGroupError> ValidationErrors { get; }
            public LicenseType? LicenseType => null;
        }
    }
}
