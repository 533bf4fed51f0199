/*
 * A placeholder entitlement group for a license file that failed validation. It implements
 * IEntitlementGroup, so it can be handled wherever real groups are. It has no entitlements, dates
 * or required context. It records the file's full path, a write time and one validation error,
 * with identifiers made unique by a per-instance GUID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.Client.Services.Notification;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.Util;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Ipc.Notifications;

namespace Unity.Licensing.Client.Services
{
    public sealed partial class EntitlementResolverProvider : IEntitlementResolverProvider
    {
        private partial class InvalidEntitlementGroup : IEntitlementGroup, IContextBoundData
        {
            /// <summary>
            /// Only the file's metadata is read, never its contents.
            /// </summary>
            public InvalidEntitlementGroup(string path, EntitlementGroupError validationError)
            {
                // A new GUID per instance keeps Identifier and IdentifierHash distinct, even when
                // two invalid groups come from the same path.
                m_GUID = Guid.NewGuid();
                Entitlements = new List<Entitlement>();

                // FileInfo turns the path into an absolute one. An empty or malformed path makes
                // its constructor throw.
                var fileInfo = new FileInfo(path);

                Path = fileInfo.FullName;
                IdentifierHash = $"InvalidHash-{m_GUID:D}";
                Identifier = $"InvalidEntitlementGroup-{m_GUID:D}";
                // If the file does not exist, the current UTC time is used as the update time.
                LastUpdateTime = fileInfo.Exists ? fileInfo.LastWriteTimeUtc : DateTime.UtcNow;
                ValidationErrors = new List<EntitlementGroupError> { validationError };
            }

            /// <summary>
            /// Every date and context member returns null rather than a value.
            /// </summary>
            public IEnumerable<KeyValuePair<string, string>>? RequiredContext => null;

            public DateTime? ValidFrom => null;

            public DateTime? ValidTo => null;

            public DateTime? UpdateDate => null;
            
            public DateTime? SubscriptionEndDate => null;

            public string ProductName => k_Unknown;
        }
    }
}
