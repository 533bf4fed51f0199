/*
 * Compares the current set of entitlement groups with the previous set and reports each kind of
 * change as an EntitlementGroupChangeDetails entry that holds the affected groups. Groups are
 * matched by ordinal Identifier comparison and split by whether they carry validation errors.
 * Whole-group additions and removals are decided first. The remaining groups are then sorted by
 * identifier, paired and compared field by field. Findings from the pairs are grouped by reason,
 * so one group can appear under several reasons. A null previous set short-circuits to a single
 * first-load entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Unity.Licensing.EntitlementResolver;

namespace Unity.Licensing.Client.Extensions
{
    public static class EntitlementGroupExtensions
    {
        public static IEnumerable<EntitlementGroupChangeDetails> Diff(this IEnumerable<IEntitlementGroup> currentEntitlementGroups,
            IEnumerable<IEntitlementGroup> previousEntitlementGroups)
        {
            var entitlementGroupChangeDetailsList = new List<EntitlementGroupChangeDetails>();

            // if previous entitlement groups are null, it means this is the first app run and we have no previous state to compare with
            if (previousEntitlementGroups == null)
            {
                entitlementGroupChangeDetailsList.Add(new EntitlementGroupChangeDetails(
                    EntitlementGroupChangeReason.FirstLoad, currentEntitlementGroups));
                return entitlementGroupChangeDetailsList;
            }

            // successful entitlement groups where validation errors are null or empty
            var currOkGroups = currentEntitlementGroups.Where(eg =>
                eg.ValidationErrors == null || !eg.ValidationErrors.Any());
            var prevOkGroups = previousEntitlementGroups.Where(eg =>
                eg.ValidationErrors == null || !eg.ValidationErrors.Any());

            // failed validations
            var currFailedGroups = currentEntitlementGroups.Where(eg =>
                eg.ValidationErrors != null && eg.ValidationErrors.Any());
            var prevFailedGroups = previousEntitlementGroups.Where(eg =>
                eg.ValidationErrors != null && eg.ValidationErrors.Any());

            // removed entitlement groups
            var removedGroups =
                prevOkGroups.Where(prev => !currentEntitlementGroups.Any(curr => curr.Identifier.Equals(prev.Identifier, System.StringComparison.Ordinal)));
            // Only previously valid groups count as removed; a previously failing group that
            // disappears is reported as modified instead. The query is deferred, so it is
            // re-evaluated each time it is enumerated.
            if (removedGroups.Any())
            {
                entitlementGroupChangeDetailsList.Add(
                    new EntitlementGroupChangeDetails(EntitlementGroupChangeReason.EntitlementGroupRemoved,
                        removedGroups));
            }
            // added entitlement groups
            var addedGroups = currOkGroups
                .Where(curr => !previousEntitlementGroups.Any(prev => prev.Identifier.Equals(curr.Identifier, System.StringComparison.Ordinal)));
            // Likewise, only currently valid groups count as added; a new group that already fails
            // validation goes to the modified list.
            if (addedGroups.Any())
            {
                entitlementGroupChangeDetailsList.Add(
                    new EntitlementGroupChangeDetails(EntitlementGroupChangeReason.EntitlementGroupAdded,
                        addedGroups));
            }
            // modified entitlement groups
            var modifiedGroups = new List<IEntitlementGroup>();
            // Failing groups that appear or disappear are reported together. For example, a
            // failing previous group X that is absent now and a failing current group Y that was
            // absent before both land here.
            modifiedGroups.AddRange(prevFailedGroups.Where(prev => !currentEntitlementGroups.Any(curr => curr.Identifier.Equals(prev.Identifier, System.StringComparison.Ordinal))));
            modifiedGroups.AddRange(currFailedGroups.Where(curr => !previousEntitlementGroups.Any(prev => prev.Identifier.Equals(curr.Identifier, System.StringComparison.Ordinal))));

            if (modifiedGroups.Any())
            {
                entitlementGroupChangeDetailsList.Add(
                    new EntitlementGroupChangeDetails(EntitlementGroupChangeReason.ValidationErrorsModified,
                        modifiedGroups));
            }

            // Everything not already reported is sorted by Identifier on both sides and paired by
            // position with Zip, so each previous group is compared with the current group at the
            // same sorted index. Zip stops at the end of the shorter sequence.
            var sameGroups = previousEntitlementGroups.Except(removedGroups)
                .Except(modifiedGroups)
                .OrderBy(x => x.Identifier)
                .Zip(currentEntitlementGroups.Except(addedGroups)
                    .Except(modifiedGroups)
                    .OrderBy(x => x.Identifier));

            var groupUpdatesDictionary = new Dictionary<EntitlementGroupChangeReason, IList<IEntitlementGroup>>();

            // Creates the list for a reason on first use and appends to it afterward, which keeps
            // one list per reason.
            void AddEntitlementGroupChange(EntitlementGroupChangeReason key, IEntitlementGroup value)
            {
                if (!groupUpdatesDictionary.ContainsKey(key))
                {
                    groupUpdatesDictionary.Add(key, new List<IEntitlementGroup> { value });
                    return;
                }
                groupUpdatesDictionary[key].Add(value);
            }

            using (var groups = sameGroups.GetEnumerator())
            {
                while (groups.MoveNext())
                {
                    // The entitlement checks use Contains, so they rely on the entitlement type's
                    // equality. An entitlement present on only one side is reported as added or
                    // removed, and swapping one entitlement for another reports both reasons.
                    var (prev, curr) = groups.Current;

                    // check for add or remove entitlements
                    if (curr.Entitlements.Any(currentEntitlement => !prev.Entitlements.Contains(currentEntitlement)))
                    {
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.EntitlementsAdded, curr);
                    }

                    if (prev.Entitlements.Any(prevEntitlement => !curr.Entitlements.Contains(prevEntitlement)))
                    {
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.EntitlementsRemoved, curr);
                    }

                    // check for entitlement group end date update
                    if (!(curr.ValidTo ?? DateTime.MinValue).Equals(prev.ValidTo ?? DateTime.MinValue))
                    {
                        // A missing date counts as DateTime.MinValue, so two missing dates are
                        // equal, while a missing date against a set one counts as a change.
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.EndDateModified, curr);
                    }

                    // check for product name update
                    if (!(curr.ProductName ?? string.Empty).Equals((prev.ProductName ?? string.Empty), System.StringComparison.Ordinal))
                    {
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.ProductNameModified, curr);
                    }

                    // check if any entitlement group has expired
                    if (curr.IsEndDateExpired() && prev.ValidationErrors?.Any() != true)
                    {
                        // End-date expiry takes precedence over update-date expiry through the
                        // else-if. Neither is reported when the previous group already had
                        // validation errors.
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.EntitlementGroupEndDateExpired, curr);
                    }

                    // check for the update date expiry
                    else if (curr.IsUpdateDateExpired() && prev.ValidationErrors?.Any() != true)
                    {
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.EntitlementGroupUpdateDateExpired, curr);
                    }

                    // check for the change in validation errors - either new validation errors or any changes to the existing list of validation errors
                    if (curr.ValidationErrors?.SequenceEqual(prev.ValidationErrors ?? Array.Empty<EntitlementGroupError>()) == false)
                    {
                        // This fires only when the current group has an error list. Previous [E1]
                        // with current null gives null, which is not false, so nothing is
                        // reported. Previous null with current [E1] compares [E1] against an empty
                        // array and reports a change.
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.ValidationErrorsModified, curr);
                    }

                    // check for group update
                    if (!curr.UpdateDate.Equals(prev.UpdateDate))
                    {
                        AddEntitlementGroupChange(
                            EntitlementGroupChangeReason.UpdateDateModified, curr);
                    }
                }
            }

            // collect all updates to inform clients about changes
            entitlementGroupChangeDetailsList.AddRange(
                groupUpdatesDictionary.Select(keyValue =>
                    new EntitlementGroupChangeDetails(keyValue.Key, keyValue.Value)));

            // The removed, added and modified entries come first, followed by one entry per reason
            // from the pairwise checks, in the order the dictionary enumerates them.
            return entitlementGroupChangeDetailsList;
        }
    }
}
