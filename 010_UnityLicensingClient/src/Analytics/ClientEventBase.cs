using System.Collections.Generic;

namespace Unity.Licensing.Client.Analytics
{
    /// <summary>
    /// An analytics event: a type name and its data, written once through <see cref="LicensingClientAnalytics"/>.
    /// </summary>
    public class ClientEventBase
    {
        readonly Dictionary<string, object> m_Data = new Dictionary<string, object>();

        public ClientEventBase(string eventType)
        {
            EventType = eventType;
        }

        public string EventType { get; }

        public void AddData(string key, object value)
        {
            m_Data[key] = value;
        }

        public void Send()
        {
            LicensingClientAnalytics.Write(EventType, m_Data);
        }
    }
}
