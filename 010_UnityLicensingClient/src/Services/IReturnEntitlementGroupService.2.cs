/*
 * Returns the given entitlement groups by id and aggregates coded results.
 */
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services
{
    public interface IReturnEntitlementGroupService
    {
        Task<AggregatedResultsWithCode<string>> ReturnEntitlementGroups(IList<string> entitlementGroupIds);
    }
}
