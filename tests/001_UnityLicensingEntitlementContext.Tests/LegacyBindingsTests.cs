/*
 * Tests LegacyMachineBindingsContextProvider in two ways. First, FromRuntimeInfo picks the
 * bindings for the running platform, and it throws ContextProviderException when no platform flag
 * is set. Second, a provider built directly from ILegacyMachineBindings reads the bindings in its
 * constructor: later changes to the source are not seen, and a failing read surfaces as
 * ContextProviderException from the constructor.
 */
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementContext.LegacyLicense;
using Unity.Licensing.Platform;

namespace Unity.Licensing.EntitlementContext.Tests;

// Only what the older library does differently from 002: FromRuntimeInfo and bindings read eagerly.
public class LegacyBindingsTests
{
    class NoPlatform : IRuntimeInfo
    {
        public bool IsWindows => false;
        public bool IsLinux => false;
        public bool IsOSX => false;
        public bool IsWindows10OrGreater => false;
    }

    class Bindings : ILegacyMachineBindings
    {
        /// <summary>
        /// Public and mutable, so a test can change what every binding returns after a provider has
        /// been built.
        /// </summary>
        public string Value = "first";
        public string MachineBinding1 => Value;
        public string MachineBinding2 => Value;
        /// <summary>
        /// Only binding 4 throws on null, which gives the construction test a read that fails.
        /// </summary>
        public string MachineBinding4 => Value ?? throw new InvalidOperationException("no binding 4");
        public string MachineBinding5 => Value;
    }

    [Fact]
    public void FromRuntimeInfoPicksTheBindingsOfThisPlatform()
    {
        var provider = LegacyMachineBindingsContextProvider.FromRuntimeInfo(PlatformHelper.RuntimeInfo);

        // Trim drops the file's trailing newline. This test expects a Linux host, where bindings 1
        // and 2 both equal this machine id.
        var machineId = File.ReadAllText("/etc/machine-id").Trim();
        Assert.Equal(machineId, provider.GetValue(LegacyMachineBindingsContextProvider.LegacyBinding1));
        Assert.Equal(machineId, provider.GetValue(LegacyMachineBindingsContextProvider.LegacyBinding2));
        Assert.Throws<ContextProviderException>(() => LegacyMachineBindingsContextProvider.FromRuntimeInfo(new NoPlatform()));
    }

    [Fact]
    public void BindingsAreReadOnceAtConstructionAndAFailureThrowsThere()
    {
        var bindings = new Bindings();
        var provider = new LegacyMachineBindingsContextProvider(bindings);
        // This changes the value after construction, so the provider built before it must still
        // report "first".
        bindings.Value = null;

        Assert.Equal("first", provider.GetValue(LegacyMachineBindingsContextProvider.LegacyBinding4));
        // This second provider reads the null Value, so MachineBinding4 throws. The constructor is
        // expected to wrap that exception as the inner exception of a ContextProviderException.
        var error = Assert.Throws<ContextProviderException>(() => new LegacyMachineBindingsContextProvider(bindings));
        Assert.IsType<InvalidOperationException>(error.InnerException);
    }
}
