/*
 * Returns entitlement groups or assigned licenses to the licensing service.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services
{
    public interface IReturnEntitlementGroupService
    {
        /// <summary>
        /// Reports one aggregated result for the given ids.
        /// </summary>
        Task<AggregatedResultsWithCode<string>> ReturnEntitlementGroups(IList<string> entitlementGroupIds, CancellationToken ct = default);
        /// <summary>
        /// These two report a separate coded result for each returned license, for all assigned
        /// licenses or only the listed groups.
        /// </summary>
        Task<IEnumerable<ResultWithCode<string>>> ReturnAllAssignedLicenses(CancellationToken ct = default);
        Task<IEnumerable<ResultWithCode<string>>> ReturnAssignedLicenses(IEnumerable<string> entitlementGroupIds, CancellationToken ct = default);
    }
}
