// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// an entitlement group, the unit of a licence that grants entitlements for a period, and the
// machine context a group may be bound to.
using System;
using System.Collections.Generic;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;

namespace Unity.Licensing.EntitlementResolver
{
    public interface IEntitlementGroup
    {
        string Identifier { get; }

        string ProductName { get; }

        /// <summary>Full path of the licence file the group was read from.</summary>
        string Path { get; }

        DateTime? ValidFrom { get; }

        DateTime? ValidTo { get; }

        /// <summary>The date by which the licence must have been updated; past it the group is no longer valid.</summary>
        DateTime? UpdateDate { get; }

        /// <summary>Last write time (UTC) of the licence file when the group was read.</summary>
        DateTime LastUpdateTime { get; }

        LicenseType? LicenseType { get; }

        IEnumerable<Entitlement> Entitlements { get; }

        ICollection<EntitlementGroupError> ValidationErrors { get; }
    }

    /// <summary>Data that is valid only on a machine whose context holds the required key values.</summary>
    public interface IContextBoundData
    {
        IEnumerable<KeyValuePair<string, string>> RequiredContext { get; }
    }
}
