/*
 * Returns a batch of entitlement groups by splitting the requested ids by license type.
 * ReturnEntitlementGroups takes one snapshot of all groups from the resolver. It deactivates the
 * ids of assigned groups as seats in a single Genesis request and returns the other ids one at a
 * time. ResultExtensions.AnySuccessWithCode merges the per-id results, and only an aggregate
 * success triggers a single rebuild of the resolver.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Services.Licensing;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.Genesis.Models;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services
{
    public interface IReturnEntitlementGroupService
    {
        Task<AggregatedResultsWithCode<string>> ReturnEntitlementGroups(IList<string> entitlementGroupIds);
    }

    public class ReturnEntitlementGroupService : IReturnEntitlementGroupService
    {
        private readonly ILogger<ReturnEntitlementGroupService> m_Logger;
        private readonly IGenesisLicensingService m_GenesisLicensingService;
        private readonly IEntitlementResolverProvider m_EntitlementResolverProvider;

        /// <summary>
        /// Code for license types that cannot be returned here (floating, borrow or unrecognised),
        /// always paired with the requested id.
        /// </summary>
        private const int k_UnknownLicenseTypeErrorCode = 1501;
        /// <summary>
        /// Code for an id that matches none of the resolved groups.
        /// </summary>
        private const int k_UnknownEntitlementGroupErrorCode = 1404;

        public ReturnEntitlementGroupService(ILogger<ReturnEntitlementGroupService> logger, IGenesisLicensingService genesisLicensingService, IEntitlementResolverProvider entitlementResolverProvider)
        {
            m_Logger = logger;
            m_GenesisLicensingService = genesisLicensingService;
            m_EntitlementResolverProvider = entitlementResolverProvider;
        }

        public async Task<AggregatedResultsWithCode<string>> ReturnEntitlementGroups(IList<string> entitlementGroupIds)
        {
            // ToList fixes one snapshot, which is then enumerated several times: once to find
            // assigned ids and again in every ReturnEntitlementGroup lookup.
            var allResolvedEntitlementGroups = m_EntitlementResolverProvider.Resolver.GetAllEntitlementGroups().ToList();
            // The result is a lazy Intersect, enumerated again by Except below and inside
            // ReturnAssignedLicenses. Duplicate requested ids collapse to one.
            var assignedGroupIds = GetAssignedEntitlementGroupIds(entitlementGroupIds, allResolvedEntitlementGroups);
            // Except drops assigned ids, which ReturnEntitlementGroup would throw on, and drops
            // duplicates. The remaining ids run concurrently and finish before any seat
            // deactivation starts. Example: [A, U, X] with A assigned, U a ULF group and X unknown
            // gives U returned and X failing with 1404.
            var returnEntitlementGroups = await Task.WhenAll(entitlementGroupIds.Except(assignedGroupIds).Select(x => ReturnEntitlementGroup(x, allResolvedEntitlementGroups)));
            // Assigned results come first in the aggregate, followed by the others. The failure
            // message lists every requested id, including duplicates.
            var aggregateReturnResults = ResultExtensions.AnySuccessWithCode(
                (await ReturnAssignedLicenses(assignedGroupIds)).Concat(returnEntitlementGroups),
                $"Couldn't return any entitlementGroup [{string.Join(',', entitlementGroupIds)}]");
            if (aggregateReturnResults.Success)
            {
                // The refresh runs only after some return succeeded. If it fails, a failure is
                // appended to the results instead of being thrown.
                var updateResolverResult = m_EntitlementResolverProvider.UpdateResolver();
                if (!updateResolverResult.Success)
                {
                    var errorMessage = $"Failed to update resolver. Details: {updateResolverResult.Error}";
                    aggregateReturnResults.Results.Add(Result.Fail(errorMessage));
                }
            }

            return aggregateReturnResults;
        }

        private async Task<ResultWithCode<string>> ReturnEntitlementGroup(string entitlementGroupId, IList<IEntitlementGroup> allResolvedEntitlementGroups)
        {
            // Matching uses the group's IdentifierEquals. Because this check guarantees a match
            // exists, the First call below cannot throw.
            if (allResolvedEntitlementGroups.All(x => !x.IdentifierEquals(entitlementGroupId)))
                return Result.Fail(k_UnknownEntitlementGroupErrorCode, "Entitlement group is unknown", entitlementGroupId);

            var group = allResolvedEntitlementGroups.First(x => x.IdentifierEquals(entitlementGroupId));
            // Only ULF groups can succeed. An assigned group throws because those must be routed
            // through ReturnAssignedLicenses.
            var returnResult = group.LicenseType switch
            {
                LicenseType.Ulf => await ReturnUlfLicense(),
                LicenseType.Floating => Result.Fail(k_UnknownLicenseTypeErrorCode, "Floating license return is not supported", entitlementGroupId),
                LicenseType.Borrow => Result.Fail(k_UnknownLicenseTypeErrorCode, "Borrow license return is not supported", entitlementGroupId),
                LicenseType.Assigned => throw new System.ArgumentException("Assigned license can not be returned from this method"),
                _ => Result.Fail(k_UnknownLicenseTypeErrorCode, "License type is unknown", entitlementGroupId)
            };
            // On success the value is the resolved group's Identifier, not the requested string,
            // and the service code is kept. On failure the requested id is kept.
            return returnResult.Success ? Result.Ok(group.Identifier, returnResult.Code) : Result.Fail(returnResult.Code, returnResult.Error, entitlementGroupId);
        }

        private async Task<ResultWithCode<string>> ReturnUlfLicense()
        {
            // The call carries no group id, so it returns the ULF license whichever ULF group was
            // asked for.
            return await m_GenesisLicensingService.ReturnUlfLicense();
        }

        private async Task<IEnumerable<ResultWithCode<string>>> ReturnAssignedLicenses(IEnumerable<string> entitlementGroupIds)
        {
            // With no assigned ids, no deactivation or file update request is sent.
            if (!entitlementGroupIds.Any())
            {
                return System.Array.Empty<ResultWithCode<string>>();
            }

            var seatSelection = SeatSelection.FromSeats(entitlementGroupIds.ToArray());

            var request = new ActivationManagementRequest { Deactivate = seatSelection };
            var deactivationResults = await m_GenesisLicensingService.UpdateActivations(request);
            // The license file is updated even when deactivation failed, because this call runs
            // before that result is checked.
            var updateFileResults = await m_GenesisLicensingService.UpdateEntitlementLicenseFile();

            // A whole-request failure fans out into one failure per requested id, each carrying
            // the request's code.
            if (!deactivationResults.Success)
            {
                //This means that service couldn't return any assigned seats/license, so return a per seat failure
                return entitlementGroupIds.Select(id => Result.Fail(deactivationResults.Code, $"Seat deactivation failed with error: {deactivationResults.Error}", id));
            }
            else
            {
                // Per-seat results come from the response, so ids are the service's SeatId values.
                // A seat succeeds only if it was deactivated and the file update succeeded;
                // otherwise it carries the file update's code.
                return deactivationResults.Value.Results.Select<SeatManagementResult, ResultWithCode<string>>(deactivationResult =>
                {
                    return deactivationResult.IsSuccessStatusCode ?
                        updateFileResults.Success ? Result.Ok(deactivationResult.SeatId, deactivationResult.StatusCode) : Result.Fail(updateFileResults.Code, $"File update failed with error: {updateFileResults.Error}", deactivationResult.SeatId) :
                        Result.Fail(deactivationResult.StatusCode, $"Seat deactivation failed with error: {deactivationResult.Message}", deactivationResult.SeatId);
                });
            }
        }

        private static IEnumerable<string> GetAssignedEntitlementGroupIds(IEnumerable<string> entitlementGroupIds, IEnumerable<IEntitlementGroup> resolvedGroups)
        {
            var assignedGroupIds = resolvedGroups.Where(x => x.LicenseType == LicenseType.Assigned).Select(x => x.Identifier);
            // Intersect uses plain string equality, not IdentifierEquals, and keeps the requested
            // order.
            return entitlementGroupIds.Intersect(assignedGroupIds);
        }
    }
}
