/*
 * Two controllers serve the first and second versions of the return-entitlement-groups request,
 * and both call the same service with the requested group ids. The first sets code 200 or 400 from
 * the overall success. The second always answers 207, so callers must read each group's outcome
 * from its sub-statuses. In both, only results of type ResultWithCode<string> are converted into
 * the response.
 */
using System.Linq;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication.Controllers
{
    class ReturnEntitlementGroupController : Controller<ReturnEntitlementGroupRequest>
    {
        readonly IReturnEntitlementGroupService m_ReturnEntitlementGroupService;

        public ReturnEntitlementGroupController(IReturnEntitlementGroupService returnEntitlementGroupService)
        {
            m_ReturnEntitlementGroupService = returnEntitlementGroupService;
        }

        public override Response HandleRequest(ReturnEntitlementGroupRequest request)
        {
            // HandleRequest is synchronous, so it blocks on the async service;
            // GetAwaiter().GetResult() rethrows the original exception rather than an
            // AggregateException.
            var returns = m_ReturnEntitlementGroupService.ReturnEntitlementGroups(request.EntitlementGroupIds.ToList()).GetAwaiter().GetResult();

            return new ReturnEntitlementGroupResponse
            {
                ResponseCode = returns.Success ? 200 : 400,
                ResponseStatus = returns.Error,
                ReturnEntitlementGroupResults = ReturnEntitlementGroupResult.ToIpcResult(returns.Results.OfType<ResultWithCode<string>>()).ToList()
            };
        }
    }

    class ReturnEntitlementGroupV2Controller : Controller<ReturnEntitlementGroupRequestV2>
    {
        readonly IReturnEntitlementGroupService m_ReturnEntitlementGroupService;

        public ReturnEntitlementGroupV2Controller(IReturnEntitlementGroupService returnEntitlementGroupService)
        {
            m_ReturnEntitlementGroupService = returnEntitlementGroupService;
        }

        public override Response HandleRequest(ReturnEntitlementGroupRequestV2 request)
        {
            // Same blocking call as in the first version; the difference lies only in how the
            // response reports the outcome.
            var returns = m_ReturnEntitlementGroupService.ReturnEntitlementGroups(request.EntitlementGroupIds.ToList()).GetAwaiter().GetResult();

            return new ReturnEntitlementGroupResponseV2
            {
                // Multi-status: each group's own outcome is in Results.
                ResponseCode = 207,
                ResponseStatus = returns.Error,
                Results = ReturnEntitlementGroupResult.ToIpcResult(returns.Results.OfType<ResultWithCode<string>>()).ToList<SubStatus>()
            };
        }
    }
}
