using System;
using System.Diagnostics;

namespace Unity.Licensing.Client.Analytics
{
    /// <summary>
    /// An analytics span: an event that measures an operation and is written when disposed.
    /// </summary>
    public class ClientSpanBase : ClientEventBase, IDisposable
    {
        readonly Stopwatch m_Stopwatch = Stopwatch.StartNew();
        bool m_Disposed;

        public ClientSpanBase(string eventType)
            : base(eventType)
        {
        }

        public string Operation { get; set; }

        public void Dispose()
        {
            if (m_Disposed)
            {
                return;
            }

            m_Disposed = true;
            AddData("operation", Operation);
            AddData("durationMs", m_Stopwatch.ElapsedMilliseconds);
            Send();
        }
    }
}
