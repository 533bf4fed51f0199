/*
 * Tests PeriodicExportingMetricReaderSchedule.GetTimeout. Given the export interval in
 * milliseconds and the time elapsed so far, it returns how long to wait until the next export is
 * due.
 */
using OpenTelemetry.Internal;

namespace OpenTelemetry.Internal.Tests;

public class ScheduleTests
{
    [Fact]
    public void TimeoutCountsDownToTheNextExportAndSkipsMissedCycles()
    {
        var schedule = new PeriodicExportingMetricReaderSchedule(1000);

        Assert.Equal(1000, schedule.GetTimeout(0));
        Assert.Equal(400, schedule.GetTimeout(600));

        // After one export the next is due at 2000, so elapsed 1500 leaves a wait of 500.
        schedule.OnExportIntervalElapsed();
        Assert.Equal(500, schedule.GetTimeout(1500));

        // Late: elapsed 2500 is past the export due at 2000, so the wait runs to 3000.
        Assert.Equal(500, schedule.GetTimeout(2500));
    }

    [Fact]
    public void InfiniteIntervalNeverTimesOut()
    {
        // With an infinite interval, the timeout stays infinite whatever the elapsed time.
        var schedule = new PeriodicExportingMetricReaderSchedule(Timeout.Infinite);

        Assert.Equal(Timeout.Infinite, schedule.GetTimeout(123456));
    }
}
