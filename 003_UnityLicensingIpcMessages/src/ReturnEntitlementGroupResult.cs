/*
 * Per-group status entry for returned entitlement groups; ToIpcResult turns coded results into
 * these entries.
 */
using System.Collections.Generic;
using System.Linq;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnEntitlementGroupResult : SubStatus
    {
        public string EntitlementGroupId { get; set; }

        public static IEnumerable<ReturnEntitlementGroupResult> ToIpcResult(
            IEnumerable<ResultWithCode<string>> returns)
        {
            // Maps one to one: Value fills both Id and EntitlementGroupId, Error becomes Message,
            // Code becomes StatusCode; Select runs only when enumerated.
            return returns.Select(x => new ReturnEntitlementGroupResult
            {
                Id = x.Value,
                Message = x.Error,
                StatusCode = x.Code,
                EntitlementGroupId = x.Value
            });
        }
        
    }
}
