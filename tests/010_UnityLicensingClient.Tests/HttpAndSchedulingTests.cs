/*
 * Tests LoggingHttpHandler against a local HTTP server, and the Scheduler's re-arming. The handler
 * test checks the log category, the log level chosen by outcome, and that the response body stays
 * readable after logging. The scheduler test drives a tick function that returns the next delay,
 * throws once, and then returns Scheduler.Never.
 */
using System.Diagnostics;
using System.Text;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Client.Services.Replication;

namespace Unity.Licensing.Client.Tests;

public sealed class HttpAndSchedulingTests
{
    [Fact]
    public async Task LoggingHandlerLogsBodiesUnderTheConsumerCategoryAndKeepsTheResponseReadable()
    {
        var log = new CapturedLog();
        using var server = new LocalHttpServer().Map("/ok", 201, "pong").Map("/fail", 500, "boom");
        // The handler's type argument is ReplicationService, and its entries appear under
        // "ReplicationService.HttpRequests". HttpClientHandler does the actual sending.
        using var client = new HttpClient(new LoggingHttpHandler<ReplicationService>(log.Factory) { InnerHandler = new HttpClientHandler() })
        {
            BaseAddress = new Uri(server.BaseAddress)
        };

        var ok = await client.PostAsync("ok", new StringContent("ping", Encoding.UTF8));
        // The handler has logged the response body, yet the caller can still read "pong".
        Assert.Equal("pong", await ok.Content.ReadAsStringAsync());
        await client.GetAsync("fail");

        Assert.All(log.Entries, e => Assert.Equal("ReplicationService.HttpRequests", e.Category));
        // The 201 success is logged at Debug with both request and response bodies; the 500 is
        // logged at Warning with its body.
        Assert.Contains(log.Entries, e => e.Level == LogLevel.Debug && e.Message.Contains("ping") && e.Message.Contains("pong") && e.Message.Contains("201"));
        Assert.Contains(log.Entries, e => e.Level == LogLevel.Warning && e.Message.Contains("boom") && e.Message.Contains("500"));

        // A request that cannot be sent is logged as an error and still throws.
        server.Dispose();
        // With the server disposed, sending fails inside the inner handler, and the exception
        // still reaches the caller.
        await Assert.ThrowsAsync<HttpRequestException>(() => client.PostAsync("ok", new StringContent("lost")));
        Assert.Contains(log.Entries, e => e.Level == LogLevel.Error && e.Message.Contains("lost"));
    }

    [Fact]
    public async Task SchedulerRearmsWithTheTickersDelayAndStopsOnNever()
    {
        var ticks = new List<TimeSpan>();
        var clock = Stopwatch.StartNew();
        // The second argument is the 20 ms due time, which sets when the first tick runs.
        using var scheduler = new Scheduler(async () =>
        {
            await Task.Yield();
            lock (ticks)
            {
                ticks.Add(clock.Elapsed);
                // Tick 1 asks for 400 ms. Tick 2 throws, so the 20 ms due time applies. Tick 3
                // returns Never, so there should be no fourth tick.
                return ticks.Count switch
                {
                    1 => TimeSpan.FromMilliseconds(400),
                    // A failing tick falls back to the due time given at construction.
                    2 => throw new InvalidOperationException(),
                    _ => Scheduler.Never
                };
            }
        }, TimeSpan.FromMilliseconds(20));

        var deadline = Stopwatch.StartNew();
        // Polls for up to ten seconds for three ticks, then waits 300 ms more so that a fourth
        // tick would be seen.
        while (Count() < 3 && deadline.Elapsed < TimeSpan.FromSeconds(10))
        {
            await Task.Delay(50);
        }
        await Task.Delay(300);

        Assert.Equal(3, Count());
        // The check allows 20 ms below the 400 ms that tick 1 requested.
        Assert.True((ticks[1] - ticks[0]).TotalMilliseconds >= 380);

        // Reads the count under the same lock the tick uses.
        int Count()
        {
            lock (ticks) { return ticks.Count; }
        }
    }
}
