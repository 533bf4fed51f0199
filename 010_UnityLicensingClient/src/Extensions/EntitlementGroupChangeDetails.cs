/*
 * Pairs a change reason with the affected entitlement groups and maps the many reasons onto the
 * coarse change types Added, Modified, Removed and None. The constructor takes a reason, which
 * defaults to None, and an optional group sequence that may be null. ChangeType is computed from
 * ChangeReason on every read, so the two values can never disagree.
 */
using System;
using System.Collections.Generic;
using Unity.Licensing.EntitlementResolver;

namespace Unity.Licensing.Client.Extensions;

public class EntitlementGroupChangeDetails
{
    public EntitlementGroupChangeDetails(
        EntitlementGroupChangeReason changeReason = EntitlementGroupChangeReason.None,
        IEnumerable<IEntitlementGroup>? entitlementGroups = null)
    {
        ChangeReason = changeReason;
        EntitlementGroups = entitlementGroups;
    }

    public EntitlementGroupChangeReason ChangeReason { get; }
    /// <summary>
    /// May be null when the constructor's default is used, so callers must check it before
    /// enumerating.
    /// </summary>
    public IEnumerable<IEntitlementGroup>? EntitlementGroups { get; }

    //
    // Summary:
    //     Gets the kind of change that was detected between the current and the previous
    //     licensing state.
    public EntitlementGroupChangeType ChangeType
    {
        get
        {
            // FirstLoad and both date-modified reasons map to Modified. Both expiry reasons map to
            // Removed, the same as an explicit removal. Any value outside the listed cases, such
            // as an integer cast to the enum, throws ArgumentOutOfRangeException.
            switch (ChangeReason)
            {
                case EntitlementGroupChangeReason.None:
                    return EntitlementGroupChangeType.None;
                case EntitlementGroupChangeReason.EndDateModified:
                case EntitlementGroupChangeReason.ValidationErrorsModified:
                case EntitlementGroupChangeReason.ProductNameModified:
                case EntitlementGroupChangeReason.EntitlementsAdded:
                case EntitlementGroupChangeReason.EntitlementsRemoved:
                case EntitlementGroupChangeReason.FirstLoad:
                case EntitlementGroupChangeReason.UpdateDateModified:
                    return EntitlementGroupChangeType.Modified;
                case EntitlementGroupChangeReason.EntitlementGroupAdded:
                    return EntitlementGroupChangeType.Added;
                case EntitlementGroupChangeReason.EntitlementGroupRemoved:
                case EntitlementGroupChangeReason.EntitlementGroupEndDateExpired:
                case EntitlementGroupChangeReason.EntitlementGroupUpdateDateExpired:
                    return EntitlementGroupChangeType.Removed;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
