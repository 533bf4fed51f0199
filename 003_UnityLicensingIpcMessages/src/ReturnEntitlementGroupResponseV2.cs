/*
 * Response tagged ReturnEntitlementGroupResponseV2 whose inherited Results hold SubStatus entries
 * and start as an empty list.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnEntitlementGroupResponseV2 : MultiStatusResponse<SubStatus>
    {
        public const string ResponseMessageType = "ReturnEntitlementGroupResponseV2";

        public ReturnEntitlementGroupResponseV2() : base(ResponseMessageType)
        {
            Results = new List<SubStatus>();
        }
    }
}
