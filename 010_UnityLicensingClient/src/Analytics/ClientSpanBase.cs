using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Unity.Licensing.Client.Analytics
{
    /// <summary>
    /// An analytics span: an event that measures an operation and is written when disposed.
    /// </summary>
    public class ClientSpanBase : IDisposable
    {
        readonly Dictionary<string, object> m_Data = new Dictionary<string, object>();
        readonly Stopwatch m_Stopwatch = Stopwatch.StartNew();
        bool m_Disposed;

        public ClientSpanBase(string eventType)
        {
            EventType = eventType;
        }

        public string EventType { get; }

        public string Operation { get; set; }

        public void AddData(string key, object value)
        {
            m_Data[key] = value;
        }

        public void Dispose()
        {
            if (m_Disposed)
            {
                return;
            }

            m_Disposed = true;
            m_Data["operation"] = Operation;
            m_Data["durationMs"] = m_Stopwatch.ElapsedMilliseconds;
            LicensingClientAnalytics.Write(EventType, m_Data);
        }
    }
}
