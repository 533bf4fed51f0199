using System;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication
{
    /// <summary>
    /// Thrown by a controller to answer a request with the given error response.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(Response errorResponse)
            : base(errorResponse.ResponseStatus)
        {
            ErrorResponse = errorResponse;
        }

        public Response ErrorResponse { get; }
    }
}
