/*
 * Builds, timestamps, reads and checks ULF license XML tied to the current machine.
 * GenerateUlfLicenseRequest fills in the license id, machine id and Unity version, then adds
 * system info and whichever legacy machine bindings the context holds. InsertTimestamps stores the
 * current Unix time encrypted with the machine id. On Windows 10 or later it adds a second copy
 * keyed by the second machine id. The ReadUlfLicenseXml and ReadUlfLicense overloads parse a
 * stream or file through a schema validator built from the optional certificate, turning any
 * exception into a failed Result. ValidateLicenseData checks those timestamps for expirable
 * licenses and asks the context validator whether the machine bindings match.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.ActivationLicenseFile.Xml.Schema;
using Unity.Licensing.EntitlementResolver.License.Xml;
using Unity.Licensing.EntitlementResolver.Ulf;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.Client.Services.Helpers;

/// <summary>
/// Primitives for manipulating ULF license (request).
/// </summary>
public static class UlfLicensingUtilities
{
    /// <summary>
    /// Generates a basic ULF XML license with all required information.
    /// </summary>
    public static UlfLicenseXml GenerateUlfLicenseRequest(IContextProvider context, string unityVersion, IRuntimeInfo? runtimeInfo)
    {
        // A missing EnvironmentUser falls back to an empty string, so SetSystemInfo never receives
        // an unset value.
        if (!context.TryGetValue("EnvironmentUser", out var environmentUser))
        {
            environmentUser = string.Empty;
        }
        // A null runtime info falls back to the platform's own. The same instance then drives both
        // the machine id and the binding rules.
        runtimeInfo ??= PlatformHelper.RuntimeInfo;

        UlfLicenseXml licenseXml = new()
        {
            License = new License
            {
                Id = "Terms",
                MachineID = new StringValue() { Value = context.GetMachineId(runtimeInfo) },
                UnityVersion = new StringValue() { Value = unityVersion }
            }
        };

        // Both calls run only after License exists, because AddMachineBindings writes into
        // License.MachineBindings.
        licenseXml.SetSystemInfo(context, environmentUser, unityVersion);
        licenseXml.AddMachineBindings(context, runtimeInfo);
        return licenseXml;
    }

    private static void AddMachineBindings(this UlfLicenseXml licenseXml, IContextProvider ctx, IRuntimeInfo runtimeInfo)
    {
        var bindings = licenseXml.License.MachineBindings;

        // Binding keys 1, 2, 4 and 5 match the numbers in the context entry names, and key 3 is
        // never added. Missing or empty values are skipped.
        if (ctx.TryGetValue("Legacy.MachineBinding1", out var machineBinding1) && !string.IsNullOrEmpty(machineBinding1))
        {
            bindings.Add(new Binding()
            {
                Key = 1,
                Value = machineBinding1
            });
        }

        if (ctx.TryGetValue("Legacy.MachineBinding2", out var machineBinding2) && !string.IsNullOrEmpty(machineBinding2))
        {
            bindings.Add(new Binding()
            {
                Key = 2,
                Value = machineBinding2
            });
        }

        // Key 4 is added only on Windows.
        if (runtimeInfo.IsWindows && ctx.TryGetValue("Legacy.MachineBinding4", out var machineBinding4) && !string.IsNullOrEmpty(machineBinding4))
        {
            bindings.Add(new Binding()
            {
                Key = 4,
                Value = machineBinding4
            });
        }

        if (ctx.TryGetValue("Legacy.MachineBinding5", out var machineBinding5) && !string.IsNullOrEmpty(machineBinding5))
        {
            // On Windows, key 5 is always added. On macOS it is added only when binding 1 was
            // missing or empty, so a Mac with both 1 and 5 set gets key 1 alone. Other platforms
            // never get key 5.
            if (runtimeInfo.IsWindows || (runtimeInfo.IsOSX && string.IsNullOrEmpty(machineBinding1)))
            {
                bindings.Add(new Binding()
                {
                    Key = 5,
                    Value = machineBinding5
                });
            }
        }
    }

    /// <summary>
    /// Inserts timestamps to license.
    /// </summary>
    /// <param name="license">ULF license(e.g. ULF response only with UploadToken)</param>
    /// <param name="context"></param>
    public static void InsertTimestamps(this UlfLicenseXml license, IContextProvider context, IRuntimeInfo runtimeInfo)
    {
        // Seconds since the Unix epoch, narrowed to int, which is the same type VerifyTimeStamp
        // later gets back from Decrypt.
        var timestamp = (int)new DateTimeOffset(DateTime.UtcNow).ToUnixTimeSeconds();

        var machineId = context.GetMachineId(runtimeInfo);
        var encryptedTimestamp = LicenseEncryption.Encrypt(timestamp, machineId);

        license.TimeStamp = new StringValue { Value = encryptedTimestamp };

        // timestamp2 is required only from Win10+
        if (runtimeInfo.IsWindows10OrGreater)
        {
            // The same timestamp is reused and only the key changes, so both stamps encode the
            // same moment.
            machineId = context.GetMachineId2();
            encryptedTimestamp = LicenseEncryption.Encrypt(timestamp, machineId);
            license.TimeStamp2 = new StringValue { Value = encryptedTimestamp };
        }
    }

    /// <summary>
    /// Verifies general risk of the license without handshake with Genesis server.
    /// Verification is meant to be called before fetching a new entitlement and providing validation result in its validity state.
    /// </summary>
    /// <param name="license">ULF license</param>
    /// <param name="context"></param>
    /// <param name="contextValidator"></param>
    /// <param name="runtimeInfo"></param>
    public static Result ValidateLicenseData(this UlfLicense license, IContextProvider context, IContextValidator contextValidator, IRuntimeInfo runtimeInfo)
    {
        // A license is expirable when its entitlement group has a ValidTo. Timestamps are checked
        // only for expirable licenses that do not set NoHardwareCheck, while the binding check
        // below runs in every case.
        UlfLicenseEntitlementGroup entitlementGroup = new(license);
        bool isExpirable = entitlementGroup.ValidTo is not null;

        if (isExpirable && !license.NoHardwareCheck)
        {
            var timestampValidation = ValidateTimeStamps(runtimeInfo, context, license.TimeStamp, license.TimeStamp2);
            if (!timestampValidation.Success)
            {
                return timestampValidation;
            }
        }

        bool valid = contextValidator.IsValidInContext(entitlementGroup);
        if (!valid)
        {
            return Result.Fail("Machine bindings don't match");
        }

        return Result.Ok();
    }

    private static Result ValidateTimeStamps(IRuntimeInfo runtimeInfo, IContextProvider context, string encryptedTimestamp, string? encryptedTimestamp2)
    {
        var machineId = context.GetMachineId(runtimeInfo);

        if (!VerifyTimeStamp(encryptedTimestamp, machineId))
        {
            return Result.Fail("TimeStamp validation failed");
        }

        // TimeStamp2 is checked only on Windows 10 or later and only when present, matching
        // InsertTimestamps, which writes it only there.
        if (runtimeInfo.IsWindows10OrGreater && encryptedTimestamp2 is { })
        {
            var machineId2 = context.GetMachineId2();

            if (!VerifyTimeStamp(encryptedTimestamp2, machineId2))
            {
                return Result.Fail("TimeStamp2 validation failed");
            }
        }

        return Result.Ok();
    }

    private static bool VerifyTimeStamp(string? encryptedTimestamp, string machineId)
    {
        // A missing stamp counts as valid.
        if (encryptedTimestamp is null)
        {
            return true;
        }

        int timestamp = LicenseEncryption.Decrypt(encryptedTimestamp, machineId);

        var currentUnixTimeSeconds = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        // A decrypted value of zero or less fails.
        if (timestamp <= 0)
        {
            return false;
        }

        // Rejects only stamps that lie a day or more in the future, with no lower bound. For
        // example, with now = 1,000,000, a stamp of 1,080,000 gives 1,080,000 − 86,400 = 993,600,
        // which is less than now, so it passes. A stamp of 1,090,000 gives 1,003,600 and fails.
        var valid = currentUnixTimeSeconds > timestamp - TimeSpan.FromDays(1).TotalSeconds;
        return valid;
    }

    /// <summary>
    /// Reads ULF entitlement XML.
    /// </summary>
    /// <param name="ulfStream">ULF stream</param>
    /// <param name="certificateStore">PKI certificate</param>
    public static Result<UlfLicenseXml> ReadUlfLicenseXml(Stream ulfStream, ILicensePublicKeyCertificateStore? certificateStore)
    {
        try
        {
            // A null store passes a null certificate to the validator. Any parse or validation
            // exception becomes a failed Result carrying its message.
            UlfXmlReader reader = new(new UlfLicenseXmlSchemaValidator(certificateStore?.UlfLicensePublicCertificate));
            var license = reader.Read(ulfStream);
            return Result.Ok(license);
        }
        catch (Exception e)
        {
            return Result.Fail<UlfLicenseXml>($"Cannot load ULF license: {e.Message}");
        }
    }

    /// <summary>
    /// Reads ULF entitlement XML.
    /// </summary>
    /// <param name="ulfPath">ULF path</param>
    /// <param name="certificateStore">PKI certificate.</param>
    public static async Task<Result<UlfLicenseXml>> ReadUlfLicenseXml(string ulfPath, ILicensePublicKeyCertificateStore? certificateStore)
    {
        try
        {
            // The stream is disposed after the synchronous read returns. Open errors, such as a
            // missing file, become a failed Result naming the path.
            await using var stream = File.OpenRead(ulfPath);
            return ReadUlfLicenseXml(stream, certificateStore);
        }
        catch (Exception e)
        {
            return Result.Fail<UlfLicenseXml>($"Unable to open license file ({ulfPath}): {e.Message}");
        }
    }

    /// <summary>
    /// Reads ULF entitlement XML as object.
    /// </summary>
    /// <param name="ulfStream">ULF stream</param>
    /// <param name="certificateStore">PKI certificate.</param>
    public static Result<UlfLicense> ReadUlfLicense(Stream ulfStream, ILicensePublicKeyCertificateStore certificateStore)
    {
        // Errors from the XML overload are passed through unchanged, and only a successful read is
        // wrapped in UlfLicense.
        var license = ReadUlfLicenseXml(ulfStream, certificateStore);
        if (!license.Success)
        {
            return Result.Fail<UlfLicense>(license.Error);
        }

        return Result.Ok(new UlfLicense(license.Value));
    }

    /// <summary>
    /// Reads ULF entitlement XML as object.
    /// </summary>
    /// <param name="ulfPath">ULF path</param>
    /// <param name="certificateStore">PKI certificate.</param>
    public static async Task<Result<UlfLicense>> ReadUlfLicense(string ulfPath, ILicensePublicKeyCertificateStore certificateStore)
    {
        try
        {
            // Mirrors the path overload above, but returns the parsed UlfLicense object instead of
            // raw XML.
            await using var stream = File.OpenRead(ulfPath);
            return ReadUlfLicense(stream, certificateStore);
        }
        catch (Exception e)
        {
            return Result.Fail<UlfLicense>($"Unable to open license file ({ulfPath}): {e.Message}");
        }
    }
}
