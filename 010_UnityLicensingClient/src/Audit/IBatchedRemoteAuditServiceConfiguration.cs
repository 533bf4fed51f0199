/*
 * Settings for a batched remote audit: validity, target URI, batch size limit and posting period.
 */
using System;

namespace Unity.Licensing.Client.Audit
{
    public interface IBatchedRemoteAuditServiceConfiguration
    {
        bool IsValid { get; }
        Uri RemoteUri { get; }
        int MaxBatchSize { get; }
        TimeSpan PeriodicPostPeriod { get; }
    }
}
