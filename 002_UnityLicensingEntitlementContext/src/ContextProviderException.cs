using System;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// An exception indicating the failure of a context provider
    /// </summary>
    public class ContextProviderException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContextProviderException"/> class
        /// </summary>
        /// <param name="message">The error message</param>
        /// <param name="innerException">The inner exception</param>
        public ContextProviderException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
