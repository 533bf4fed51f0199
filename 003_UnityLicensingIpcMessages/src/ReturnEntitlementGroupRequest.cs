/*
 * Request tagged ReturnEntitlementGroupRequest that lists entitlement group ids.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnEntitlementGroupRequest : Message
    {
        public const string RequestMessageType = "ReturnEntitlementGroupRequest";

        public ReturnEntitlementGroupRequest() : base(RequestMessageType)
        {
            // Starts as an empty list, so callers can add ids without first checking for null.
            EntitlementGroupIds = new List<string>();
        }

        public ICollection<string> EntitlementGroupIds { get; set; }
    }
}
