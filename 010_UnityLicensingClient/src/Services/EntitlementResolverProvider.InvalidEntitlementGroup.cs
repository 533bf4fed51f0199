/*
 * Describes a licence file that could not be used, in the form of an entitlement group. Each
 * instance gets fresh identifiers from a new GUID, no entitlements, the one validation error it
 * was built with, null dates and context, and k_Unknown as its product name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.Client.Services.Analytics;
using Unity.Licensing.Client.Services.EntitlementResolverUpdateHandlers;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.EntitlementResolver.Package;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services
{
    public sealed partial class EntitlementResolverProvider : IEntitlementResolverProvider
    {
        const string k_Unknown = "Unknown";

        private partial class InvalidEntitlementGroup : IEntitlementGroup, IContextBoundData
        {
            readonly Guid m_GUID;

            public string Path { get; }
            public string IdentifierHash { get; }
            public string Identifier { get; }
            public DateTime LastUpdateTime { get; }
            public IEnumerable<EntitlementResolver.License.Entitlement> Entitlements { get; }
            public ICollection<EntitlementGroupError> ValidationErrors { get; }
            public LicenseType? LicenseType => null;

            public InvalidEntitlementGroup(string path, EntitlementGroupError validationError)
            {
                // A new GUID per instance keeps the identifiers of two failed files, or of one
                // file read twice, from ever colliding.
                m_GUID = Guid.NewGuid();
                var fileInfo = new FileInfo(path);
                Path = fileInfo.FullName;
                IdentifierHash = $"InvalidHash-{m_GUID:D}";
                Identifier = $"InvalidEntitlementGroup-{m_GUID:D}";
                // A missing file takes the current UTC time instead of a write time.
                LastUpdateTime = fileInfo.Exists ? fileInfo.LastWriteTimeUtc : DateTime.UtcNow;
                Entitlements = new List<EntitlementResolver.License.Entitlement>();
                ValidationErrors = new HashSet<EntitlementGroupError> { validationError };
            }

            /// <summary>
            /// With null required context, ContextValidator compares no keys: IsValid is null,
            /// UnsupportedKeys is empty, and IsSatisfied is true.
            /// </summary>
            public IEnumerable<KeyValuePair<string, string>> RequiredContext => null;
            public DateTime? ValidFrom => null;
            public DateTime? ValidTo => null;
            public DateTime? UpdateDate => null;
            public DateTime? SubscriptionEndDate => null;
            public string ProductName => k_Unknown;
        }
    }
}
