/*
 * Same shape as ReturnEntitlementGroupRequest but tagged ReturnEntitlementGroupRequestV2, so the
 * two kinds carry different type tags.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnEntitlementGroupRequestV2 : Message
    {
        public const string RequestMessageType = "ReturnEntitlementGroupRequestV2";

        public ReturnEntitlementGroupRequestV2() : base(RequestMessageType)
        {
            // Empty list by default, so ids can be added straight away.
            EntitlementGroupIds = new List<string>();
        }

        public ICollection<string> EntitlementGroupIds { get; set; }
    }
}
