/*
 * Response tagged FeatureStatusResponse; it adds no fields beyond the base ResponseCode and
 * ResponseStatus.
 */
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Ipc.Messages
{
    public class FeatureStatusResponse : Response
    {
        public const string ResponseMessageType = "FeatureStatusResponse";

        public FeatureStatusResponse()
            : base(ResponseMessageType)
        {
        }
    }
}
