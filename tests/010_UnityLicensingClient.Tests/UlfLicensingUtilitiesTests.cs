/*
 * Checks how ULF license requests are built and validated. GenerateUlfLicenseRequest fills in
 * bindings, machine id, version and system info from a context and a runtime, InsertTimestamps
 * stamps the request for one machine, and UlfLicense.ValidateLicenseData checks it against a
 * machine's context. Fixed runtime records choose the platform, so binding and timestamp rules can
 * be checked on any host. The file also covers reading an unsigned ULF file and trimming a context
 * to its machine overrides.
 */
using System.Xml.Serialization;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License.Xml;
using Unity.Licensing.EntitlementResolver.Ulf;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Platform;

namespace Unity.Licensing.Client.Tests;

public sealed class UlfLicensingUtilitiesTests
{
    /// <summary>
    /// Fixed platform flags, used wherever an IRuntimeInfo is needed.
    /// </summary>
    sealed record Runtime(bool IsWindows, bool IsLinux, bool IsOSX, bool IsWindows10OrGreater) : IRuntimeInfo;

    static readonly Runtime k_Windows10 = new Runtime(true, false, false, true);

    /// <summary>
    /// Any name other than windows or osx gives Linux.
    /// </summary>
    static Runtime For(string platform) => platform switch
    {
        "windows" => k_Windows10,
        "osx" => new Runtime(false, false, true, false),
        _ => new Runtime(false, true, false, false),
    };

    /// <summary>
    /// Binding 1 is a parameter so a test can blank it or make two machines differ.
    /// </summary>
    static ManualContextProvider Machine(string binding1 = "m1") => new ManualContextProvider
    {
        { "EnvironmentUser", "alice" },
        { "DeviceName", "pc" },
        { "Legacy.MachineBinding1", binding1 },
        { "Legacy.MachineBinding2", "m2" },
        { "Legacy.MachineBinding4", "m4" },
        { "Legacy.MachineBinding5", "m5" },
    };

    [Theory]
    [InlineData("windows", "m1", "1,2,4,5")]
    [InlineData("osx", "m1", "1,2")]
    [InlineData("osx", "", "2,5")]
    [InlineData("linux", "m1", "1,2")]
    public void RequestCarriesTheBindingsOfItsPlatform(string platform, string binding1, string keys)
    {
        var context = Machine(binding1);

        var request = UlfLicensingUtilities.GenerateUlfLicenseRequest(context, "6000.0.1f1", For(platform));

        // Windows carries bindings 1, 2, 4 and 5, while macOS and Linux carry 1 and 2; on macOS a
        // blank binding 1 gives 2 and 5 instead.
        Assert.Equal(keys, string.Join(",", request.License.MachineBindings.Select(b => b.Key)));
        // The request's machine id equals what GetMachineId gives for the same context and
        // platform.
        Assert.Equal(context.GetMachineId(For(platform)), request.License.MachineID.Value);
        Assert.Equal("6000.0.1f1", request.License.UnityVersion.Value);
        Assert.Equal("alice", request.SystemInfo.User);
        Assert.Contains(request.SystemInfo.Values, v => v.Key == "DeviceName" && v.Value == "pc");
    }

    static UlfLicenseXml StampedLicense(IContextProvider machine, IRuntimeInfo runtime, string? noHardwareCheck = null)
    {
        var license = UlfLicensingUtilities.GenerateUlfLicenseRequest(machine, "6000.0.1f1", runtime);
        // A stop date far in the future keeps expiry out of the way; NoHardwareCheck stays null
        // unless one is given.
        license.License.StopDate = new StringValue { Value = "2099-01-01T00:00:00Z" };
        license.License.NoHardwareCheck = new StringValue { Value = noHardwareCheck };
        license.InsertTimestamps(machine, runtime);
        return license;
    }

    static Result Validate(UlfLicenseXml license, IContextProvider machine, IRuntimeInfo runtime) =>
        new UlfLicense(license).ValidateLicenseData(machine, new ContextValidator(machine), runtime);

    [Fact]
    public void TimestampsInsertedOnThisMachineValidateHere()
    {
        var machine = Machine();
        // Runs once for the host's real platform and once for the fixed Windows 10 one.
        foreach (var runtime in new[] { PlatformHelper.RuntimeInfo, k_Windows10 })
        {
            var license = StampedLicense(machine, runtime);

            // TimeStamp2 is added only on Windows 10 or later.
            Assert.Equal(runtime.IsWindows10OrGreater, license.TimeStamp2 != null);
            Assert.True(Validate(license, machine, runtime).Success);
        }
    }

    [Fact]
    public void ValidationRefusesAnotherMachineAFutureStampAndForeignBindings()
    {
        var runtime = PlatformHelper.RuntimeInfo;
        var here = Machine();
        var elsewhere = Machine("other");

        // A license stamped for a machine with a different binding 1 fails on the timestamp check.
        Assert.Equal("TimeStamp validation failed", Validate(StampedLicense(elsewhere, runtime), here, runtime).Error);
        // Without the hardware check the stamp is not read, but the bindings still are.
        Assert.Equal("Machine bindings don't match", Validate(StampedLicense(elsewhere, runtime, "true"), here, runtime).Error);

        // A stamp at now + 90000 seconds, 25 hours ahead, is refused, while one at now + 3600, one
        // hour ahead, is accepted.
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        var license = StampedLicense(here, runtime);
        // Replaces the stamp with a time in Unix seconds encrypted with this machine's id.
        license.TimeStamp = new StringValue { Value = LicenseEncryption.Encrypt((int)(now + 90000), here.GetMachineId(runtime)) };
        Assert.Equal("TimeStamp validation failed", Validate(license, here, runtime).Error);
        license.TimeStamp = new StringValue { Value = LicenseEncryption.Encrypt((int)(now + 3600), here.GetMachineId(runtime)) };
        Assert.True(Validate(license, here, runtime).Success);

        var windows = StampedLicense(here, k_Windows10);
        // A second stamp encrypted with another machine id fails with the TimeStamp2 error.
        windows.TimeStamp2 = new StringValue { Value = LicenseEncryption.Encrypt((int)now, "another machine") };
        Assert.Equal("TimeStamp2 validation failed", Validate(windows, here, k_Windows10).Error);
    }

    [Fact]
    public async Task UlfFileOnDiskFailsTheSignatureCheck()
    {
        // The serialized license carries no signature, so reading it fails the signature check.
        var path = Path.Combine(Directory.CreateTempSubdirectory("ulf").FullName, "Unity_lic.ulf");
        using (var file = File.Create(path))
        {
            new XmlSerializer(typeof(UlfLicenseXml)).Serialize(file, StampedLicense(Machine(), PlatformHelper.RuntimeInfo));
        }

        var result = await UlfLicensingUtilities.ReadUlfLicense(path, new LicensePublicKeyCertificateStore());
        // A path that does not exist fails with a different message.
        var missing = await UlfLicensingUtilities.ReadUlfLicense(path + ".missing", new LicensePublicKeyCertificateStore());

        // The folder is removed before the assertions, so a failing assertion does not leave it
        // behind.
        Directory.Delete(Path.GetDirectoryName(path)!, true);
        Assert.False(result.Success);
        Assert.StartsWith("Cannot load ULF license:", result.Error);
        Assert.Contains("signature", result.Error);
        Assert.False(missing.Success);
        Assert.StartsWith("Unable to open license file", missing.Error);
    }

    [Fact]
    public void MachineOverridesKeepOnlyNonDescriptionKeysWithAValue()
    {
        var context = new ManualContextProvider
        {
            { "DeviceName", "pc" }, { "OperatingSystem", "os" }, { "ProcessorCount", "4" }, { "PhysicalMemoryMB", "1" },
            { "Legacy.MachineBinding1", "m1" }, { "Custom", "c" }, { "Blank", " " }, { "Null", null! },
        };

        // Keeps only keys with a non-blank value and drops description keys such as DeviceName,
        // OperatingSystem, ProcessorCount and PhysicalMemoryMB.
        var overrides = context.WithMachineOverrides();

        Assert.Equal(new[] { "Legacy.MachineBinding1", "Custom" }, overrides.Keys);
        Assert.Equal("c", overrides.GetValue("Custom"));
        Assert.False(overrides.TryGetValue("DeviceName", out _));
    }
}
