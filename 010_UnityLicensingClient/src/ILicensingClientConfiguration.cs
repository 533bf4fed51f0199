/*
 * Timing settings for the licensing client: update interval, editor timeouts, borrow status
 * polling and auto-shutdown delay.
 */
using System;

namespace Unity.Licensing.Client
{
    interface ILicensingClientConfiguration
    {
        TimeSpan LicenseUpdateInterval { get; }
        TimeSpan EditorUpdateLicenseTimeout { get; }
        TimeSpan EditorResolveEntitlementsTimeout { get; }
        TimeSpan BorrowFeatureStatusPollingInterval { get; }

        /// <summary>
        /// Expressed as a double in milliseconds, unlike the TimeSpan settings above.
        /// </summary>
        double AutoShutdownMs { get; }
    }
}
