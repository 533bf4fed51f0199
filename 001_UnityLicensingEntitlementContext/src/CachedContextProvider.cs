using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A decorator that provides a cached version of context from an inner <see cref="IContextProvider"/>
    /// that is periodically (default once an hour) refreshed.  
    /// </summary>
    /// <remarks>
    /// <see cref="CachedContextProvider"/>s are essential to use to get around unperformant
    /// inner context providers (especially LegacyMachineBindingsContextProvider on Windows which can sometimes take tens of seconds).
    /// </remarks>
    public class CachedContextProvider : IDisposableContextProvider
    {
        private readonly IContextProvider m_Provider;

        // By default, refresh our cache only once every hour
        private static readonly TimeSpan k_DefaultInvalidationPeriod = TimeSpan.FromHours(1);
        private readonly TimeSpan m_InvalidationPeriod;

        // It doesn't make sense to refresh our cache more frequently than 10 seconds
        private static readonly TimeSpan k_MinimumInvalidationPeriod = TimeSpan.FromSeconds(10);

        private readonly Timer m_CacheTimer;
        private readonly ReaderWriterLockSlim m_CacheLock = new ReaderWriterLockSlim();
        private readonly object m_RefreshLock = new object();
        private bool m_Disposed;
        private IDictionary<string, string> m_ContextCache;

        /// <summary>
        /// Creates a new <see cref="CachedContextProvider"/> object from the supplied context and synchronously populates the cache
        /// before returning
        /// </summary>
        /// <param name="provider">The context provider to cache values for</param>
        /// <param name="invalidationPeriod">
        /// The frequency with which to refresh the cache.  If not specified, cache updates will happen
        /// hourly.
        /// </param>
        public CachedContextProvider(IContextProvider provider, TimeSpan? invalidationPeriod = null)
        {
            m_InvalidationPeriod = invalidationPeriod ?? k_DefaultInvalidationPeriod;
            // Periods under ten seconds are rejected, including a zero or negative period passed
            // in.
            if (m_InvalidationPeriod < k_MinimumInvalidationPeriod)
            {
                throw new ArgumentOutOfRangeException(nameof(invalidationPeriod), invalidationPeriod,
                    $"{nameof(invalidationPeriod)} must be greater than {k_MinimumInvalidationPeriod.TotalSeconds} seconds)");
            }

            // The period is checked before the provider, so a short period with a null provider
            // reports the period error first.
            m_Provider = provider ?? throw new ArgumentNullException(nameof(provider));
            m_ContextCache = new Dictionary<string, string>();
            // The timer is created disarmed; UpdateCache arms it as a one-shot, so a slow refresh
            // never overlaps the next one.
            m_CacheTimer = new Timer(RefreshCache, null, Timeout.Infinite, Timeout.Infinite);
            // Runs synchronously, so construction blocks for as long as the inner provider takes
            // to answer every key.
            UpdateCache();
        }

        private void RefreshCache(object state)
        {
            // Dispose waits for a running refresh, and a refresh due after Dispose does nothing.
            lock (m_RefreshLock)
            {
                if (m_Disposed)
                {
                    return;
                }

                try
                {
                    UpdateCache(state);
                }
                catch (Exception)
                {
                    // The inner provider failed: the previous cache stays, and the refresh is
                    // tried again a period later.
                    m_CacheTimer.Change(m_InvalidationPeriod, TimeSpan.FromMilliseconds(Timeout.Infinite));
                }
            }
        }

        internal void UpdateCache(object state = null)
        {
            // The new snapshot is built outside the lock so readers keep using the old cache while
            // slow inner lookups run.
            var cacheUpdates = new Dictionary<string, string>();

            foreach (var k in m_Provider.Keys)
            {
                if (m_Provider.TryGetValue(k, out var v))
                {
                    // Keys the inner provider fails to answer are simply absent, so a failing key
                    // disappears from Keys until a later refresh succeeds.
                    cacheUpdates[k] = v;
                }
            }

            try
            {
                m_CacheLock.EnterWriteLock();
                // The whole dictionary is swapped rather than edited, so readers never see a
                // half-updated cache.
                m_ContextCache = cacheUpdates;
            }
            finally
            {
                m_CacheLock.ExitWriteLock();
                // The timer is re-armed even when the swap fails; a dueTime of the period with
                // period Infinite fires just once per refresh.
                m_CacheTimer.Change(m_InvalidationPeriod, TimeSpan.FromMilliseconds(Timeout.Infinite));
            }
        }

        /// <inheritdoc />
        public Guid ContextId => m_Provider.ContextId;

        /// <inheritdoc />
        public bool TryGetValue(string key, out string value)
        {
            try
            {
                m_CacheLock.EnterReadLock();
                return m_ContextCache.TryGetValue(key, out value);
            }
            finally
            {
                m_CacheLock.ExitReadLock();
            }
        }

        /// <inheritdoc />
        public IEnumerable<string> Keys
        {
            get
            {
                try
                {
                    m_CacheLock.EnterReadLock();
                    // Copied inside the lock so the caller's enumeration does not depend on a
                    // dictionary that a refresh may replace.
                    return m_ContextCache.Keys.ToList();

                }
                finally
                {
                    m_CacheLock.ExitReadLock();
                }
            }
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Waits for a timer refresh that is running, so it never meets a disposed lock or timer.
            lock (m_RefreshLock)
            {
                m_Disposed = true;
                m_CacheTimer?.Dispose();
                m_CacheLock?.Dispose();
            }
        }
    }
}
