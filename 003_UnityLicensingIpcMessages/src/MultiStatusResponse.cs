using System;
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    /// <summary>
    /// A response that carries one status per item besides its own code and status.
    /// </summary>
    public class MultiStatusResponse<T> : Response, IMultiStatusResponse where T : SubStatus
    {
        public List<T> Results { get; set; }

        public MultiStatusResponse(string messageType)
            : base(messageType)
        {
        }

        public IEnumerable<SubStatus> GetSubStatuses()
        {
            return (IEnumerable<SubStatus>)Results ?? Array.Empty<SubStatus>();
        }
    }
}
