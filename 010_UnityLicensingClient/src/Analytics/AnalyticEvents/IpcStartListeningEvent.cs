/*
 * Builds the analytics event for an IPC server starting to listen, recording how long the process
 * has run, the server type and whether the channel is primary or secondary.
 */
using System;
using System.Diagnostics;

namespace Unity.Licensing.Client.Analytics.AnalyticEvents
{
    public class IpcStartListeningEvent : ClientEventBase
    {
        public const string EventTypeName = "licensing.client.ipcStartListening.v1";

        const string k_KeyTimeSinceProcessStart = "timeSinceProcessStart";
        const string k_KeyIpcServerType = "ipcServerType";
        const string k_KeyChannelType = "channelType";

        public IpcStartListeningEvent(string ipcServerType, bool isPrimary = true) : base(EventTypeName)
        {
            // Start time is converted to UTC so both sides of the subtraction use the same clock;
            // a process started 1.5 s earlier gives 1500 ms after rounding below.
            var timeSinceProcessStart = DateTime.UtcNow - Process.GetCurrentProcess().StartTime.ToUniversalTime();
            AddData(k_KeyTimeSinceProcessStart, Convert.ToInt64(timeSinceProcessStart.TotalMilliseconds));
            AddData(k_KeyIpcServerType, ipcServerType);
            // The default isPrimary of true yields "primary"; passing false yields "secondary".
            AddData(k_KeyChannelType, isPrimary ? "primary" : "secondary");
        }
    }
}
