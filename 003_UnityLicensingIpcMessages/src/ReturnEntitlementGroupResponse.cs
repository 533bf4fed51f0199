/*
 * Response tagged ReturnEntitlementGroupResponse holding ReturnEntitlementGroupResult entries; the
 * constructor starts the list empty, so readers get an empty list rather than null unless a sender
 * assigns null.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class ReturnEntitlementGroupResponse : Response
    {
        public const string ResponseMessageType = "ReturnEntitlementGroupResponse";

        public ReturnEntitlementGroupResponse() : base(ResponseMessageType)
        {
            ReturnEntitlementGroupResults = new List<ReturnEntitlementGroupResult>();
        }

        public List<ReturnEntitlementGroupResult> ReturnEntitlementGroupResults { get; set; }
    }
}
