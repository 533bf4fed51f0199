using System;
using System.Threading;

namespace OpenTelemetry.Internal;

internal struct PeriodicExportingMetricReaderSchedule
{
    private int exportIntervalMilliseconds;
    private long nextExportAtMilliseconds;

    public PeriodicExportingMetricReaderSchedule(int exportIntervalMilliseconds)
    {
        this.exportIntervalMilliseconds = exportIntervalMilliseconds;
        this.nextExportAtMilliseconds = this.exportIntervalMilliseconds;
    }

    /// <summary>
    /// Gets the timeout for the next wait cycle.
    /// </summary>
    /// <param name="elapsedMilliseconds">
    /// The number of elapsed milliseconds since the exporter was initialized.
    /// </param>
    /// <returns>The timeout in milliseconds.</returns>
    public int GetTimeout(long elapsedMilliseconds)
    {
        // Checked before the modulo below, which needs a nonzero interval.
        if (this.exportIntervalMilliseconds == Timeout.Infinite)
        {
            return Timeout.Infinite;
        }

        if (this.nextExportAtMilliseconds <= elapsedMilliseconds)
        {
            // A late cycle jumps to the next interval boundary instead of firing back to back;
            // e.g. interval 1000, elapsed 2500 gives 2500 - 500 + 1000 = 3000, a 500 ms wait.
            this.nextExportAtMilliseconds =
                elapsedMilliseconds -
                (elapsedMilliseconds % this.exportIntervalMilliseconds) +
                this.exportIntervalMilliseconds;
        }

        // Clamped so the long difference never wraps when cast to int.
        return (int)Math.Min(this.nextExportAtMilliseconds - elapsedMilliseconds, int.MaxValue);
    }

    /// <summary>
    /// Marks the last export interval as having elapsed.
    /// </summary>
    public void OnExportIntervalElapsed()
    {
        this.nextExportAtMilliseconds += this.exportIntervalMilliseconds;
    }
}
