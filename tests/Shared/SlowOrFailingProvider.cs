using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.EntitlementContext.Tests;

/// <summary>
/// Answers key "a"; listing its keys fails while Failure is set and waits while Gate is closed.
/// Compiled into the tests of 001 and of 002, which each declare the provider interface.
/// </summary>
sealed class SlowOrFailingProvider : IContextProvider
{
    public readonly ManualResetEventSlim Gate = new(true);
    public volatile Exception Failure;
    public volatile string Value = "1";
    int m_KeyReads;

    public int KeyReads => Volatile.Read(ref m_KeyReads);
    public Guid ContextId { get; } = Guid.NewGuid();

    public IEnumerable<string> Keys
    {
        get
        {
            Interlocked.Increment(ref m_KeyReads);
            if (Failure != null) throw Failure;
            Gate.Wait();
            return new[] { "a" };
        }
    }

    public bool TryGetValue(string key, out string value)
    {
        value = key == "a" ? Value : null;
        return value != null;
    }

    public static async Task WaitUntil(Func<bool> condition)
    {
        var deadline = DateTime.UtcNow.AddSeconds(30);
        while (!condition())
        {
            Assert.True(DateTime.UtcNow < deadline, "timed out");
            await Task.Delay(50);
        }
    }
}
