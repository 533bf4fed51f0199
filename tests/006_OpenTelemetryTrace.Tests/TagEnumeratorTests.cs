/*
 * Tests the early-stop contract of IActivityTagEnumerator: ForEach returns false to end a walk
 * over an Activity's tag objects, and the tags after that point are never visited.
 */
using System.Diagnostics;
using OpenTelemetry.Trace;

namespace OpenTelemetry.Trace.Tests;

public class TagEnumeratorTests
{
    private sealed class CollectUntilStop : IActivityTagEnumerator
    {
        public List<string> Seen { get; } = new();

        public bool ForEach(KeyValuePair<string, object> item)
        {
            this.Seen.Add($"{item.Key}={item.Value}");
            // False is returned after recording the "stop" tag, so that tag is still seen but "b"
            // is not.
            return item.Key != "stop";
        }
    }

    [Fact]
    public void EnumeratorVisitsActivityTagsUntilItAnswersFalse()
    {
        using var activity = new Activity("op");
        activity.SetTag("a", 1).SetTag("stop", "here").SetTag("b", 2);
        var enumerator = new CollectUntilStop();

        // The loop feeds the enumerator by hand and breaks on the first false answer.
        foreach (var tag in activity.TagObjects)
        {
            if (!enumerator.ForEach(tag))
            {
                break;
            }
        }

        Assert.Equal(new[] { "a=1", "stop=here" }, enumerator.Seen);
    }
}
