/*
 * Tests the entitlement context providers. They cover a CompositeContextProvider that gathers
 * user, system and legacy machine-binding values, the machine-id methods that hash those bindings,
 * last-wins merging and Dump, the Active Directory provider off Windows, the caching wrapper with
 * its timer refresh and Dispose, and the extra-keys view. Most tests build providers from
 * ManualContextProvider entries and read them back through GetValue, TryGetValue, GetValueOrNull
 * and Dump. The real-machine test reads /etc/machine-id, so it needs a Linux host where that file
 * exists.
 */
using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.Logging.Abstractions;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementContext.LegacyLicense;
using Unity.Licensing.EntitlementContext.SystemInfo;
using Unity.Licensing.Platform;
using Legacy = Unity.Licensing.EntitlementContext.LegacyLicense.LegacyMachineBindingsContextProvider;

namespace Unity.Licensing.EntitlementContext.Tests;

public class ContextTests
{
    /// <summary>
    /// Fakes IRuntimeInfo so machine-id derivation can be driven down either the Windows or the
    /// Linux branch. OSX is never reported.
    /// </summary>
    class Runtime(bool windows) : IRuntimeInfo
    {
        public bool IsWindows => windows;
        public bool IsLinux => !windows;
        public bool IsOSX => false;
        public bool IsWindows10OrGreater => windows;
    }

    /// <summary>
    /// Hashes the UTF-8 bytes of the text with SHA-1 and returns Base64, the form GetMachineId and
    /// GetMachineId2 are compared against.
    /// </summary>
    static string Sha1(string text) => Convert.ToBase64String(SHA1.HashData(Encoding.UTF8.GetBytes(text)));

    static ActiveDirectoryUserIdentityContextProvider ActiveDirectory() => new(NullLogger<ActiveDirectoryUserIdentityContextProvider>.Instance);

    [Fact]
    public void ContextOfThisMachineHasRealValuesAndMachineIds()
    {
        var context = new CompositeContextProvider();
        context.ChildProviders.Add(new EnvironmentContextProvider(NullLogger<EnvironmentContextProvider>.Instance));
        context.ChildProviders.Add(new SystemInformationContextProvider(PlatformHelper.RuntimeInfo));
        // The Linux legacy bindings are added explicitly, so binding 1 and binding 2 are both
        // expected to hold the trimmed /etc/machine-id text read below.
        context.ChildProviders.Add(new Legacy(new LinuxLegacyMachineBindings(), NullLogger<Legacy>.Instance));

        Assert.Equal(Environment.UserName, context.GetValue(EnvironmentContextProvider.UserKeyName));
        Assert.Equal(Environment.MachineName, context.GetValue(SystemInformationContextProvider.DeviceNameKey));
        Assert.Equal(Environment.ProcessorCount.ToString(), context.GetValue(SystemInformationContextProvider.ProcessorCountKey));
        // Memory and OS values vary by host, so only parsing and positivity are checked. An
        // unparsable value fails the test through the parse exception.
        Assert.True(long.Parse(context.GetValue(SystemInformationContextProvider.PhysicalMemoryMBKey)) > 0);
        Assert.True(int.Parse(context.GetValue(SystemInformationContextProvider.OperatingSystemNumericKey)) > 0);
        // The language must be a two- or three-letter lowercase code.
        Assert.Matches("^[a-z]{2,3}$", context.GetValue(SystemInformationContextProvider.SystemLanguageISOKey));
        Assert.False(string.IsNullOrWhiteSpace(context.GetValue(SystemInformationContextProvider.ProcessorTypeKey)));
        Assert.False(string.IsNullOrWhiteSpace(context.GetValue(SystemInformationContextProvider.OperatingSystemKey)));

        var machineId = File.ReadAllText("/etc/machine-id").Trim();
        Assert.Equal(machineId, context.GetValue(Legacy.LegacyBinding1));
        Assert.Equal(machineId, context.GetValue(Legacy.LegacyBinding2));
        // Binding 1 and binding 2 hold the same id here, so GetMachineId hashes the id written
        // twice while GetMachineId2 hashes it once.
        Assert.Equal(Sha1(machineId + machineId), context.GetMachineId());
        Assert.Equal(Sha1(machineId), context.GetMachineId2());
    }

    [Theory]
    [InlineData(false, "welLJhWi1WCv0gDTkYZ6Y0DJyHE=")] // "A" + binding 5 "E", as binding 2 is empty
    [InlineData(true, "bZXBhHIZxjOVD48c7Kl2ExWr/Bk=")]  // "A" + "" + binding 4 "D"
    public void MachineIdsTakeTheBindingsOfThePlatform(bool windows, string expected)
    {
        // Binding 2 is present but empty and binding 3 is absent, which shows which other bindings
        // fill in on each platform.
        var bindings = new ManualContextProvider
        {
            { Legacy.LegacyBinding1, "A" }, { Legacy.LegacyBinding2, "" }, { Legacy.LegacyBinding4, "D" }, { Legacy.LegacyBinding5, "E" }
        };

        Assert.Equal(expected, bindings.GetMachineId(new Runtime(windows)));
        // GetMachineId2 takes no runtime, so its value is the same for both theory rows.
        Assert.Equal("X7xq3XBoIT7T5if/0uH8yS5sDvU=", bindings.GetMachineId2()); // "E" + "" + "D"
    }

    [Fact]
    public void CompositeLetsTheLastProviderWinAndDumpsNonBlankValues()
    {
        // Both children define "a", and the later one in ChildProviders wins. The whitespace-only
        // "blank" value is left out of Dump.
        var context = new CompositeContextProvider
        {
            ChildProviders = { new ManualContextProvider { { "a", "first" }, { "b", "kept" }, { "blank", " " } }, new ManualContextProvider { { "a", "last" } } }
        };

        Assert.Equal("last", context.GetValue("a"));
        Assert.Null(context.GetValueOrNull("missing"));
        // For a missing key, GetValue throws KeyNotFoundException where GetValueOrNull returns
        // null.
        Assert.Throws<KeyNotFoundException>(() => context.GetValue("missing"));
        Assert.Equal(new Dictionary<string, string> { ["a"] = "last", ["b"] = "kept" }, context.Dump());
    }

    [Fact]
    public void ActiveDirectoryAnswersFalseOffWindowsSoDumpCacheAndFloatingContextSkipIt()
    {
        // The test assumes a non-Windows host, where the provider reports neither user nor domain.
        var ad = ActiveDirectory();
        Assert.False(ad.TryGetValue(ActiveDirectoryUserIdentityContextProvider.UserKeyName, out _));
        Assert.False(ad.TryGetValue(ActiveDirectoryUserIdentityContextProvider.DomainKeyName, out _));

        // Dump, GetContextForFloatingLicense and a cached copy must each show only "a": the empty
        // value is dropped and the Active Directory provider contributes nothing.
        var context = new CompositeContextProvider { ChildProviders = { new ManualContextProvider { { "a", "1" }, { "blank", "" } }, ad } };
        Assert.Equal(new Dictionary<string, string> { ["a"] = "1" }, context.Dump());
        Assert.Equal(new Dictionary<string, string> { ["a"] = "1" }, context.GetContextForFloatingLicense());
        Assert.Equal(new Dictionary<string, string> { ["a"] = "1" }, context.WithCaching().Dump());
    }

    [Fact]
    public void CachingServesTheValuesReadAtStartAndRefusesShortPeriods()
    {
        var inner = new ManualContextProvider { { "a", "1" } };
        // Ten seconds is the shortest accepted period; nine is rejected below with
        // ArgumentOutOfRangeException.
        using var cached = (CachedContextProvider)inner.WithCaching(TimeSpan.FromSeconds(10));
        // Both the edited value and the new key are made after wrapping, so the cache keeps
        // serving what it read at creation until a timer refresh.
        inner.Entries["a"] = "2";
        inner.Add("b", "3");

        Assert.Equal("1", cached.GetValue("a"));
        Assert.False(cached.TryGetValue("b", out _));
        Assert.Throws<ArgumentOutOfRangeException>(() => inner.WithCaching(TimeSpan.FromSeconds(9)));
    }

    [Fact]
    public async Task CacheKeepsItsValuesWhenATimerRefreshFailsAndDisposeWaitsForARunningRefresh()
    {
        // KeyReads counts reads of the key: one when wrapping, two after the first timer refresh,
        // three after the retry one period later. The test therefore runs for about two ten-second
        // periods.
        var inner = new SlowOrFailingProvider();
        var cached = (CachedContextProvider)inner.WithCaching(TimeSpan.FromSeconds(10));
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
        // The 300 ms pause gives Dispose time to finish if it did not wait for the blocked
        // refresh.
        await Task.Delay(300);
        Assert.False(disposing.IsCompleted);
        inner.Gate.Set();
        // Once the gate opens, Dispose must complete within ten seconds.
        await disposing.WaitAsync(TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void ExtraKeysExposesFilteredKeysUnderMappedNamesReadThrough()
    {
        var inner = new ManualContextProvider { { "a", "1" }, { "b", "2" } };
        // The filter keeps only "a" and the mapping renames it "x.a". Values are read from the
        // inner provider on each call, so the later change shows through.
        var extra = inner.WithExtraKeys(k => k != "b", k => "x." + k);
        inner.Entries["a"] = "changed";

        Assert.Equal(new[] { "x.a" }, extra.Keys);
        Assert.Equal("changed", extra.GetValue("x.a"));
        Assert.False(extra.TryGetValue("x.b", out _));
        // Neither the filtered-out key under its mapped name nor an original unmapped name is
        // visible.
        Assert.False(extra.TryGetValue("a", out _));
    }
}
