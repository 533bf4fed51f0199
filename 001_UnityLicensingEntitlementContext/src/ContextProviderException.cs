using System;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// An Exception thrown by during context construction via <see cref="IContextProvider"/>s
    /// </summary>
    /// <remarks>
    /// Unlike some other exceptions, it is (with <see cref="IContextProvider"/>s) a supported usage for clients of <see cref="IContextProvider"/>s
    /// to specifically catch these exceptions in order to report human readable context construction errors.
    /// </remarks>
    public class ContextProviderException : Exception
    {
        /// <summary>
        /// Creates a new <see cref="ContextProviderException"/> object
        /// </summary>
        public ContextProviderException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
