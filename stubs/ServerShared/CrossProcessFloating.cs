// Replacement for the outside CrossProcessFloating (Unity.Licensing.Server.Shared): tells which client
// processes of this user on this machine hold a floating lease token. Each instance is one entry
// ("pid:id", one line) in a per-token queue file under a per-user temp folder (movable by the
// LICENSING_FLOATING_QUEUE_DIR environment variable); every read or write of a queue file happens under
// a lock file in that folder. The head of a queue is the instance that renews the lease: it gets
// StartRenewFloating once, at Start or, when an earlier head leaves, at its next poll. Entries of
// processes that no longer run are dropped whenever a queue is read.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Unity.Licensing.Server.Shared
{
    public class CrossProcessFloating : IDisposable
    {
        public const string QueueDirectoryVariable = "LICENSING_FLOATING_QUEUE_DIR";

        private const string k_LockFileName = "queues.lock";
        private static readonly TimeSpan k_PollPeriod = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan k_LockTimeout = TimeSpan.FromSeconds(10);
        private static readonly object k_ProcessLock = new object();

        private readonly string m_LeaseToken;
        private readonly ILogger m_Logger;
        private readonly string m_Entry;
        private readonly object m_Sync = new object();
        private Timer m_Timer;
        private bool m_InQueue;
        private bool m_Renewing;
        private bool m_Disposed;

        public CrossProcessFloating(string leaseToken, ILogger logger)
        {
            m_LeaseToken = leaseToken;
            m_Logger = logger ?? NullLogger.Instance;
            m_Entry = $"{Environment.ProcessId}:{Guid.NewGuid():N}";
        }

        /// <summary>
        /// Raised with the lease token when this instance becomes the head of the token's queue.
        /// </summary>
        public event Action<string> StartRenewFloating;

        public static string QueueDirectory =>
            Environment.GetEnvironmentVariable(QueueDirectoryVariable) is { Length: > 0 } directory
                ? directory
                : Path.Combine(Path.GetTempPath(), "licensing-client-" + Environment.UserName, "floating-leases");

        public void Start()
        {
            lock (m_Sync)
            {
                if (m_Disposed || m_InQueue)
                {
                    return;
                }

                UpdateQueue(m_LeaseToken, queue =>
                {
                    if (!queue.Contains(m_Entry))
                    {
                        queue.Add(m_Entry);
                    }
                });
                m_InQueue = true;
                m_Timer = new Timer(_ => CheckIfHead(), null, k_PollPeriod, k_PollPeriod);
            }

            m_Logger.LogDebug("Joined the cross-process queue of floating lease {LeaseToken}", m_LeaseToken);
            CheckIfHead();
        }

        public static bool IsTracked(string leaseToken)
        {
            return UpdateQueue(leaseToken, null).Count > 0;
        }

        /// <summary>
        /// Leaves the queue; true when no other holder of the token remains.
        /// </summary>
        public bool QuitQueueAndCheckIfLast()
        {
            lock (m_Sync)
            {
                return LeaveQueue();
            }
        }

        public void Dispose()
        {
            lock (m_Sync)
            {
                if (m_Disposed)
                {
                    return;
                }

                m_Disposed = true;
                if (m_InQueue)
                {
                    LeaveQueue();
                }
            }

            StartRenewFloating = null;
        }

        private bool LeaveQueue()
        {
            m_Timer?.Dispose();
            m_Timer = null;
            m_InQueue = false;
            m_Renewing = false;

            var remaining = UpdateQueue(m_LeaseToken, queue => queue.Remove(m_Entry));
            m_Logger.LogDebug("Left the cross-process queue of floating lease {LeaseToken} ({Count} holders remain)", m_LeaseToken, remaining.Count);
            return remaining.Count == 0;
        }

        private void CheckIfHead()
        {
            try
            {
                lock (m_Sync)
                {
                    if (!m_InQueue || m_Renewing)
                    {
                        return;
                    }

                    var queue = UpdateQueue(m_LeaseToken, null);
                    if (queue.Count == 0 || queue[0] != m_Entry)
                    {
                        return;
                    }

                    m_Renewing = true;
                    m_Timer?.Dispose();
                    m_Timer = null;
                }

                m_Logger.LogInformation("This process renews floating lease {LeaseToken}", m_LeaseToken);
                StartRenewFloating?.Invoke(m_LeaseToken);
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Cross-process queue check failed for floating lease {LeaseToken}", m_LeaseToken);
            }
        }

        /// <summary>
        /// Reads the token's queue under the folder lock, drops entries of ended processes, applies
        /// the change and writes the queue back (the file goes when the queue is empty).
        /// </summary>
        private static List<string> UpdateQueue(string leaseToken, Action<List<string>> change)
        {
            var directory = QueueDirectory;
            Directory.CreateDirectory(directory);
            var path = Path.Combine(directory, QueueFileName(leaseToken));

            lock (k_ProcessLock)
            {
                using var folderLock = AcquireFileLock(Path.Combine(directory, k_LockFileName));
                var stored = File.Exists(path) ? File.ReadAllLines(path).Where(line => line.Length > 0).ToList() : new List<string>();
                var queue = stored.Where(IsProcessAlive).ToList();
                change?.Invoke(queue);

                if (!queue.SequenceEqual(stored))
                {
                    if (queue.Count == 0)
                    {
                        File.Delete(path);
                    }
                    else
                    {
                        File.WriteAllLines(path, queue);
                    }
                }

                return queue;
            }
        }

        private static string QueueFileName(string leaseToken)
        {
            var hash = SHA256.HashData(Encoding.UTF8.GetBytes(leaseToken ?? string.Empty));
            return Convert.ToHexString(hash).ToLowerInvariant() + ".queue";
        }

        private static FileStream AcquireFileLock(string path)
        {
            var waited = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    return new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                }
                catch (IOException) when (waited.Elapsed < k_LockTimeout)
                {
                    Thread.Sleep(10);
                }
            }
        }

        private static bool IsProcessAlive(string entry)
        {
            var separator = entry.IndexOf(':');
            if (separator <= 0 || !int.TryParse(entry.AsSpan(0, separator), out var processId))
            {
                return false;
            }

            if (processId == Environment.ProcessId)
            {
                return true;
            }

            try
            {
                using var process = Process.GetProcessById(processId);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
