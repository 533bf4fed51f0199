using System;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A context provider that holds resources and must be disposed
    /// </summary>
    public interface IDisposableContextProvider : IContextProvider, IDisposable
    {
    }
}
