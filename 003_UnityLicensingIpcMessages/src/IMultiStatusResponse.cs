/*
 * Declares a contract for responses that report several separate SubStatus outcomes.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public interface IMultiStatusResponse
    {
        IEnumerable<SubStatus> GetSubStatuses();
    }
}
