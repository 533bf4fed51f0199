/*
 * Tests the Diff extension, which compares a current set of entitlement groups with a previous one
 * and reports changes grouped by reason. Groups are built in memory with LicenseBuilder.Group, and
 * Failed adds one validation error to a group. Changes flattens the diff into a map from each
 * reason to the sorted, comma-joined identifiers, so a whole expectation can be compared as one
 * dictionary.
 */
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using static Unity.Licensing.Client.Tests.LicenseBuilder;
using Reason = Unity.Licensing.Client.Extensions.EntitlementGroupChangeReason;

namespace Unity.Licensing.Client.Tests;

public class EntitlementGroupDiffTests
{
    /// <summary>
    /// Both are computed once from the current time: k_Past is an hour ago and k_Future is ten days
    /// ahead, so expiry checks treat them as expired and not expired respectively.
    /// </summary>
    static readonly DateTime k_Past = DateTime.UtcNow.AddHours(-1);
    static readonly DateTime k_Future = DateTime.UtcNow.AddDays(10);

    static EntitlementGroup Failed(string id, EntitlementGroupError error, DateTime? validTo = null)
    {
        var group = Group(id, validTo: validTo);
        group.ValidationErrors.Add(error);
        return group;
    }

    /// <summary>
    /// A reason may appear in several change entries. Grouping them and joining the ordered
    /// identifiers makes the result independent of output order, for example
    /// ValidationErrorsModified → "failedGone,failedNew,newError".
    /// </summary>
    static Dictionary<Reason, string> Changes(IEnumerable<IEntitlementGroup> current, IEnumerable<IEntitlementGroup> previous)
    {
        return current.Diff(previous)
            .GroupBy(c => c.ChangeReason)
            .ToDictionary(g => g.Key, g => string.Join(",", g.SelectMany(c => c.EntitlementGroups).Select(x => x.Identifier).Order()));
    }

    [Fact]
    public void Diff_FirstLoadReportsEveryGroupOnce()
    {
        var current = new[] { Group("a"), Failed("b", EntitlementGroupError.InvalidLicenseFile) };

        // With no previous snapshot, a single FirstResolverLoad change carries every group, failed
        // ones included.
        var change = Assert.Single(current.Diff(null));

        Assert.Equal(Reason.FirstResolverLoad, change.ChangeReason);
        Assert.Equal(current, change.EntitlementGroups);
    }

    [Fact]
    public void Diff_ReportsAddedRemovedModifiedExpiredAndValidationErrorChanges()
    {
        // Each id names the case it covers. Groups present in both lists are paired by identifier
        // rather than reported as added and removed.
        var previous = new IEntitlementGroup[]
        {
            Group("removed"),
            Failed("failedGone", EntitlementGroupError.ServerError),
            Group("same", validTo: k_Future, updateDate: k_Future, product: "P", entitlements: new[] { "a", "b" }),
            Group("endExpired", validTo: k_Past),
            Group("updateExpired", validTo: k_Future, updateDate: k_Past),
            Failed("alreadyFlagged", EntitlementGroupError.ExpiredEntitlementGroup, k_Past),
            Group("newError"),
        };
        var current = new IEntitlementGroup[]
        {
            Group("added"),
            Failed("failedNew", EntitlementGroupError.InvalidLicenseFile),
            Group("same", validTo: k_Future.AddDays(1), updateDate: k_Future.AddDays(1), product: "Q", entitlements: new[] { "b", "c" }),
            Group("endExpired", validTo: k_Past),
            Group("updateExpired", validTo: k_Future, updateDate: k_Past),
            Failed("alreadyFlagged", EntitlementGroupError.ExpiredEntitlementGroup, k_Past),
            Failed("newError", EntitlementGroupError.ServerError),
        };

        // "same" changes validTo, updateDate and product, and swaps entitlement "a" for "c", so it
        // is listed under five reasons. endExpired and updateExpired are unchanged but are still
        // reported because their dates are past. alreadyFlagged already carries
        // ExpiredEntitlementGroup and is not reported. failedGone and failedNew count as
        // validation-error changes, not as removed and added.
        var expected = new Dictionary<Reason, string>
        {
            [Reason.EntitlementGroupRemoved] = "removed",
            [Reason.EntitlementGroupAdded] = "added",
            [Reason.ValidationErrorsModified] = "failedGone,failedNew,newError",
            [Reason.EntitlementsAdded] = "same",
            [Reason.EntitlementsRemoved] = "same",
            [Reason.EndDateModified] = "same",
            [Reason.ProductNameModified] = "same",
            [Reason.UpdateDateModified] = "same",
            [Reason.EntitlementGroupEndDateExpired] = "endExpired",
            [Reason.EntitlementGroupUpdateDateExpired] = "updateExpired",
        };
        Assert.Equal(expected.OrderBy(x => x.Key), Changes(current, previous).OrderBy(x => x.Key));
    }

    [Fact]
    public void Diff_OfEqualSnapshotsIsEmpty()
    {
        // A local function makes the two snapshots separate but equal instances, so an empty diff
        // shows that groups are compared by value, not by reference.
        IEntitlementGroup[] Snapshot() => new IEntitlementGroup[]
        {
            Group("a", validTo: k_Future, updateDate: k_Future, entitlements: new[] { "e" }),
            Failed("b", EntitlementGroupError.InvalidLicenseFile),
        };

        Assert.Empty(Snapshot().Diff(Snapshot()));
    }
}
