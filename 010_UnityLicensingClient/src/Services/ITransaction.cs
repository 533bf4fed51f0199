/*
 * Disposable unit of work whose Execute reports success or failure as a Result.
 */
using System;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services
{
    public interface ITransaction : IDisposable
    {
        Result Execute();
    }
}
