// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.License):
// an entitlement licence (.xml) with its entitlement groups, entitlements and revocations. The
// reader fills these after the file's signature verified; tests build them in memory.
using System;
using System.Collections.Generic;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;

namespace Unity.Licensing.EntitlementResolver.License
{
    public class UnityLicense
    {
        public LicenseType LicenseType { get; set; }

        public List<Revocation> Revocations { get; set; } = new List<Revocation>();

        public List<EntitlementGroup> EntitlementGroups { get; set; } = new List<EntitlementGroup>();

        public string Path { get; set; }

        public string LeaseToken { get; set; }
    }

    /// <summary>A revocation withdraws the entitlement group of that identifier.</summary>
    public class Revocation
    {
        public string EntitlementGroupId { get; set; }
    }

    /// <summary>One granted entitlement; equal by name.</summary>
    public sealed record Entitlement
    {
        public string Name { get; set; }
    }

    public class EntitlementGroup : IEntitlementGroup, IContextBoundData
    {
        ICollection<EntitlementGroupError> m_ValidationErrors = new List<EntitlementGroupError>();

        public string Identifier { get; set; }

        public string ProductName { get; set; }

        public string Path { get; set; }

        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

        public DateTime? UpdateDate { get; set; }

        public DateTime LastUpdateTime { get; set; }

        public LicenseType? LicenseType { get; set; }

        public IEnumerable<Entitlement> Entitlements { get; set; } = new List<Entitlement>();

        public ICollection<EntitlementGroupError> ValidationErrors
        {
            get => m_ValidationErrors;
            set => m_ValidationErrors = value ?? new List<EntitlementGroupError>();
        }

        public IEnumerable<KeyValuePair<string, string>> RequiredContext { get; set; } = new List<KeyValuePair<string, string>>();
    }
}
