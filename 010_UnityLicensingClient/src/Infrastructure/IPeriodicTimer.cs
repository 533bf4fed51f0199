/*
 * Disposable timer abstraction whose asynchronous wait for the next tick takes a cancellation
 * token and reports a bool.
 */
using System;

namespace Unity.Licensing.Client.Infrastructure
{
    public interface IPeriodicTimer : IDisposable
    {
        System.Threading.Tasks.ValueTask<bool> WaitForNextTickAsync(System.Threading.CancellationToken token);
    }
}
