// Replacement for the outside infrastructure library's AsyncTimer (Unity.Licensing.Infrastructure):
// runs an async callback after a due time, then again after the period each run returns, until
// disposed.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Infrastructure
{
    public sealed class AsyncTimer : IDisposable
    {
        private readonly Func<CancellationToken, Task<TimeSpan>> m_Callback;
        private readonly CancellationTokenSource m_Cancellation = new CancellationTokenSource();
        private Task m_Loop;

        public AsyncTimer(Func<CancellationToken, Task<TimeSpan>> callback)
        {
            m_Callback = callback ?? throw new ArgumentNullException(nameof(callback));
        }

        public void Start(TimeSpan dueTime)
        {
            m_Loop ??= Task.Run(() => RunAsync(dueTime, m_Cancellation.Token));
        }

        private async Task RunAsync(TimeSpan delay, CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    await Task.Delay(delay, token);
                    delay = await m_Callback(token);
                }
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
            }
        }

        public void Dispose()
        {
            if (!m_Cancellation.IsCancellationRequested)
            {
                m_Cancellation.Cancel();
            }
        }
    }
}
