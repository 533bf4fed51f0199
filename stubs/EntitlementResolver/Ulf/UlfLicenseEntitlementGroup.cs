// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Ulf):
// the single entitlement group a ULF licence grants. It is valid until the stop date plus the
// grace period, and bound to the machine by the licence's machine bindings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;

namespace Unity.Licensing.EntitlementResolver.Ulf
{
    public class UlfLicenseEntitlementGroup : IEntitlementGroup, IContextBoundData
    {
        public UlfLicenseEntitlementGroup(UlfLicense license)
        {
            Path = license.Path is null ? null : System.IO.Path.GetFullPath(license.Path);
            LastUpdateTime = Path != null && File.Exists(Path) ? File.GetLastWriteTimeUtc(Path) : DateTime.UtcNow;
            Identifier = license.SerialMasked;
            ProductName = license.ProductName;
            ValidFrom = license.StartDate;
            ValidTo = license.StopDate + UlfLicense.GracePeriod;
            Entitlements = license.Entitlements.Select(x => new Entitlement { Name = x }).ToList();
            RequiredContext = license.MachineBindings
                .Select(x => new KeyValuePair<string, string>($"Legacy.MachineBinding{x.Key}", x.Value))
                .ToList();
        }

        public string Identifier { get; }

        public string ProductName { get; }

        public string Path { get; }

        public DateTime? ValidFrom { get; }

        public DateTime? ValidTo { get; }

        public DateTime? UpdateDate => null;

        public DateTime LastUpdateTime { get; }

        public LicenseType? LicenseType => Unity.Licensing.EntitlementResolver.License.Xml.Schema.LicenseType.Ulf;

        public IEnumerable<Entitlement> Entitlements { get; }

        public ICollection<EntitlementGroupError> ValidationErrors { get; } = new List<EntitlementGroupError>();

        /// <summary>The machine bindings, as the context keys Legacy.MachineBinding{n} and their values.</summary>
        public IEnumerable<KeyValuePair<string, string>> RequiredContext { get; }
    }
}
