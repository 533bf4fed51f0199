/*
 * Tests two behaviours of context providers. First, that CachedContextProvider keeps its earlier
 * values when a timer refresh from its inner provider fails, and that its Dispose blocks while a
 * refresh is still running. Second, that CompositeContextProvider.Dump leaves out keys that a
 * child lists but gives no usable value for.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.EntitlementContext.Tests;

public class ContextTests
{
    [Fact]
    public async Task CacheKeepsItsValuesWhenATimerRefreshFailsAndDisposeWaitsForARunningRefresh()
    {
        var inner = new SlowOrFailingProvider();
        var cached = new CachedContextProvider(inner, TimeSpan.FromSeconds(10));
        // The failure and the new value are set only after the cache is built, so "1" must come
        // from the read made before them.
        inner.Failure = new ContextProviderException("no context", null);
        inner.Value = "2";

        // The first timer refresh fails: the process goes on, the old values stay.
        await SlowOrFailingProvider.WaitUntil(() => inner.KeyReads == 2);
        Assert.Equal("1", cached.GetValue("a"));

        // The refresh is tried again a period later; Dispose waits while it runs.
        inner.Gate.Reset();
        inner.Failure = null;
        await SlowOrFailingProvider.WaitUntil(() => inner.KeyReads == 3);
        var disposing = Task.Run(cached.Dispose);
        await Task.Delay(300);
        // After 300 ms Dispose must still be blocked, because the refresh is held at the gate.
        Assert.False(disposing.IsCompleted);
        inner.Gate.Set();
        // WaitAsync throws TimeoutException after 10 s, which fails the test if Dispose does not
        // return once the gate opens.
        await disposing.WaitAsync(TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void DumpSkipsAListedKeyThatIsNotAnswered()
    {
        var activeDirectory = new ActiveDirectoryUserIdentityContextProvider(NullLogger<ActiveDirectoryUserIdentityContextProvider>.Instance);
        var context = new CompositeContextProvider { ChildProviders = { new ManualContextProvider { { "a", "1" }, { "blank", " " } }, activeDirectory } };

        Assert.Contains(ActiveDirectoryUserIdentityContextProvider.DomainKeyName, context.Keys);
        // Keys lists the domain key, but Dump drops it because it is not answered here. Dump also
        // drops the whitespace-only "blank" value, leaving only a=1.
        Assert.Equal(new Dictionary<string, string> { ["a"] = "1" }, context.Dump());
    }
}
