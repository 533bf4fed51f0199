using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Unity.Licensing.EntitlementContext
{
    /// <summary>
    /// A caching context provider. Queries are answered from a cache updated on a schedule.
    /// </summary>
    public class CachedContextProvider : IDisposableContextProvider
    {
        /// <summary>
        /// The wrapped provider is read only while the cache is being rebuilt; queries never reach
        /// it directly.
        /// </summary>
        readonly IContextProvider m_Provider;
        readonly TimeSpan m_InvalidationPeriod;
        readonly Timer m_CacheTimer;
        readonly ReaderWriterLockSlim m_CacheLock = new ReaderWriterLockSlim();
        readonly object m_RefreshLock = new object();
        bool m_Disposed;

        /// <summary>
        /// The whole dictionary is replaced on each refresh and never changed in place, so readers
        /// always see one complete snapshot.
        /// </summary>
        IDictionary<string, string> m_ContextCache;

        static readonly TimeSpan k_DefaultInvalidationPeriod = TimeSpan.FromHours(1);
        static readonly TimeSpan k_MinimumInvalidationPeriod = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Initializes a new instance of the <see cref="CachedContextProvider"/> class
        /// </summary>
        /// <param name="provider">The provider instance</param>
        /// <param name="invalidationPeriod">The period after which the cache of context values is refreshed</param>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public CachedContextProvider(IContextProvider provider, TimeSpan? invalidationPeriod = null)
        {
            // A null period falls back to one hour, and anything under ten seconds is rejected
            // below.
            m_InvalidationPeriod = invalidationPeriod ?? k_DefaultInvalidationPeriod;
            if (m_InvalidationPeriod < k_MinimumInvalidationPeriod)
            {
                throw new ArgumentOutOfRangeException(nameof(invalidationPeriod), invalidationPeriod, $"{nameof(invalidationPeriod)} must be greater than {k_MinimumInvalidationPeriod.TotalSeconds} seconds)");
            }

            m_Provider = provider ?? throw new ArgumentNullException(nameof(provider));

            m_ContextCache = new Dictionary<string, string>();
            // The timer is created stopped; it is only armed after each refresh, so refreshes
            // never overlap and the next one starts a full period after the last ends.
            m_CacheTimer = new Timer(RefreshCache, null, Timeout.Infinite, Timeout.Infinite);
            // The first fill runs at once on the constructing thread, so a slow or failing
            // provider delays or breaks construction.
            UpdateCache();
        }

        /// <summary>
        /// The timer callback. Dispose waits for a running refresh, and a refresh due after Dispose
        /// does nothing.
        /// </summary>
        void RefreshCache(object state)
        {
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
                    // The wrapped provider failed: the previous cache stays, and the refresh is
                    // tried again a period later.
                    m_CacheTimer.Change(m_InvalidationPeriod, TimeSpan.FromMilliseconds(Timeout.Infinite));
                }
            }
        }

        /// <summary>
        /// Builds a new snapshot and re-arms the timer; it takes the timer's unused state argument.
        /// </summary>
        internal void UpdateCache(object state = null)
        {
            // The new snapshot is built outside the lock so that readers are never blocked while
            // slow providers are queried.
            Dictionary<string, string> newCache = new Dictionary<string, string>();
            foreach (var key in m_Provider.Keys)
            {
                // Keys whose lookup returns false are left out, so they also disappear from Keys
                // until a later refresh succeeds.
                if (m_Provider.TryGetValue(key, out var newValue))
                {
                    newCache[key] = newValue;
                }
            }

            try
            {
                m_CacheLock.EnterWriteLock();
                m_ContextCache = newCache;
            }
            finally
            {
                m_CacheLock.ExitWriteLock();
                // The timer is re-armed in finally so refreshes keep running; passing Infinite as
                // the period makes it fire only once each time.
                m_CacheTimer.Change(m_InvalidationPeriod, TimeSpan.FromMilliseconds(Timeout.Infinite));
            }
        }

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId => m_Provider.ContextId;

        /// <summary>
        /// Retrieves the value for a given key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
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

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys
        {
            get
            {
                try
                {
                    m_CacheLock.EnterReadLock();
                    // A copy of the keys is returned so the caller never enumerates the dictionary
                    // after the read lock has been released.
                    return m_ContextCache.Keys.ToList();
                }
                finally
                {
                    m_CacheLock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// Releases the resources used by the cache instance
        /// </summary>
        public void Dispose()
        {
            // Disposing does not dispose the wrapped provider; whoever owns it must dispose it.
            // It waits for a running timer refresh, so that refresh never meets a disposed lock or
            // timer.
            lock (m_RefreshLock)
            {
                m_Disposed = true;
                m_CacheTimer?.Dispose();
                m_CacheLock?.Dispose();
            }
        }
    }
}
