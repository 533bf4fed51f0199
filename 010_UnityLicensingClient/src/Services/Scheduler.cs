using System;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Client.Services
{
    /// <summary>
    /// Call a delegate (on threadpool) regularly during a given interval based on delegate result(s)
    /// </summary>
    internal class Scheduler : IDisposable
    {
        public static readonly TimeSpan Never = Timeout.InfiniteTimeSpan;

        private readonly Func<Task<TimeSpan>> m_Ticker;
        private readonly TimeSpan          m_DefaultDueTime;
        private readonly Timer             m_Timer;
        private          bool              m_Disposed;

        public Scheduler(Func<Task<TimeSpan>> ticker, TimeSpan dueTime)
        {
            m_Ticker         = ticker;
            m_DefaultDueTime = dueTime;
            m_Disposed       = false;

            // The timer starts stopped and is armed only through Schedule, so every due time goes
            // through one code path.
            m_Timer = new Timer(OnTick, null, Never, Never);

            Schedule(dueTime);
        }

        private void Schedule(TimeSpan dueTime)
        {
            // When the ticker returns Never, the scheduler stops for good; later ticks cannot
            // rearm the disposed timer. The lock keeps a Dispose on another thread from coming
            // between the check and the rearm.
            lock (m_Timer)
            {
                if (dueTime == Never)
                {
                    m_Timer.Dispose();
                    m_Disposed = true;
                }
                else if (!m_Disposed)
                {
                    // The period is infinite, so each tick fires once and the next tick is only
                    // scheduled after the ticker's task completes. Runs never overlap.
                    m_Timer.Change(dueTime, Timeout.InfiniteTimeSpan);
                }
            }
        }

        /// <summary>
        /// async void is the shape the timer callback needs; OnTickAsync catches every exception so
        /// none escapes here.
        /// </summary>
        private async void OnTick(object state)
        {
            Schedule(await OnTickAsync(state));
        }

        private async Task<TimeSpan> OnTickAsync(object state)
        {
            try
            {
                return await m_Ticker();
            }
            catch (Exception)
            {
                // When the ticker throws, the next run falls back to the delay given at
                // construction.
                return m_DefaultDueTime;
            }
        }

        public void Dispose()
        {
            lock (m_Timer)
            {
                if (!m_Disposed)
                {
                    m_Timer.Dispose();
                    m_Disposed = true;
                }
            }
        }
    }
}
