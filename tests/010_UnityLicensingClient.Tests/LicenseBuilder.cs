/*
 * Shared helpers for the licence tests. Group and License build in-memory entitlement groups and
 * licences, and Revoking adds a revocation. Provider wires a real EntitlementResolverProvider, and
 * Mapper returns given licences in place of parsed files. TempDirs points the licensing
 * directories at a temporary folder.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.Client.Services.Notification;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.Platform.FileSystem;
using Unity.Licensing.Server.Shared;

namespace Unity.Licensing.Client.Tests;

/// <summary>
/// In-memory licences (behind the signature check, which no file on disk passes) and the test setup
/// the licence tests share.
/// </summary>
static class LicenseBuilder
{
    /// <summary>
    /// Unset dates stay null, and entitlements become Entitlement objects by name. For example,
    /// Group("a") is a Standard "Product" group with no dates and no entitlements.
    /// </summary>
    public static EntitlementGroup Group(string id, LicenseType type = LicenseType.Standard, DateTime? validFrom = null,
        DateTime? validTo = null, DateTime? updateDate = null, string product = "Product", params string[] entitlements)
    {
        return new EntitlementGroup
        {
            Identifier = id, ProductName = product, LicenseType = type, ValidFrom = validFrom, ValidTo = validTo,
            UpdateDate = updateDate, Entitlements = entitlements.Select(x => new Entitlement { Name = x }).ToList()
        };
    }

    public static UnityLicense License(LicenseType type, string leaseToken, params EntitlementGroup[] groups)
    {
        // Overwrites each group's LicenseType, so the groups always match the licence whatever
        // type Group gave them.
        foreach (var group in groups)
        {
            group.LicenseType = type;
        }

        return new UnityLicense { LicenseType = type, LeaseToken = leaseToken, EntitlementGroups = groups.ToList() };
    }

    /// <summary>
    /// An extension method, so it chains after License; it changes the licence and returns the same
    /// instance.
    /// </summary>
    public static UnityLicense Revoking(this UnityLicense license, string groupId)
    {
        license.Revocations.Add(new Revocation { EntitlementGroupId = groupId });
        return license;
    }

    /// <summary>An ERP with the real collaborators, the file watcher off.</summary>
    public static EntitlementResolverProvider Provider(LicenseFilesMapper mapper = null, INotificationHub hub = null)
    {
        // Only DisableFileWatcherOption is set, so the provider does not watch directories during
        // tests.
        var options = new RunningOptions(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { [RunningOptions.DisableFileWatcherOption] = "true" })
            .Build());
        // Without a mapper, the real LicenseFilesMapper is used, which reads the files on disk.
        return new EntitlementResolverProvider(NullLoggerFactory.Instance, new LocalFileSystem(),
            mapper ?? new LicenseFilesMapper(NullLogger<LicenseFilesMapper>.Instance, new LicensePublicKeyCertificateStore()),
            new ContextValidator(new ManualContextProvider()), options, hub);
    }

    /// <summary>Hands back fresh in-memory licences instead of reading files.</summary>
    public sealed class Mapper(Func<IEnumerable<UnityLicense>> licenses)
        : LicenseFilesMapper(NullLogger<LicenseFilesMapper>.Instance, new LicensePublicKeyCertificateStore())
    {
        /// <summary>
        /// Ignores both arguments. It calls licenses() on every mapping, so the function can return
        /// new instances each time or throw.
        /// </summary>
        public override LicenseFilesMappingResult MapLicenseFilesToResult(IEnumerable<string> licenseFiles, bool skipUlfLicense)
        {
            var result = new LicenseFilesMappingResult();
            result.Licenses.AddRange(licenses());
            return result;
        }
    }

    /// <summary>Points the user, common and floating-queue directories at a fresh temp folder; restores them on Dispose.</summary>
    public sealed class TempDirs : IDisposable
    {
        static readonly string[] k_Variables =
            { UnityPaths.UserDirectoryVariable, UnityPaths.CommonDirectoryVariable, CrossProcessFloating.QueueDirectoryVariable };
        /// <summary>
        /// Captures the current values, null when unset, before the constructor overwrites them.
        /// </summary>
        readonly Dictionary<string, string> m_Saved = k_Variables.ToDictionary(x => x, Environment.GetEnvironmentVariable);

        public TempDirs()
        {
            // Each variable gets its own subfolder, named after the variable.
            Root = Directory.CreateTempSubdirectory("licensing-tests-").FullName;
            foreach (var variable in k_Variables)
            {
                Environment.SetEnvironmentVariable(variable, Directory.CreateDirectory(Path.Combine(Root, variable)).FullName);
            }
        }

        public string Root { get; }

        public string User => Environment.GetEnvironmentVariable(UnityPaths.UserDirectoryVariable);

        public string Common => Environment.GetEnvironmentVariable(UnityPaths.CommonDirectoryVariable);

        /// <summary>
        /// Puts the saved values back, then deletes the folder; an IOException from the delete is
        /// ignored and leaves the folder behind.
        /// </summary>
        public void Dispose()
        {
            foreach (var (variable, value) in m_Saved)
            {
                Environment.SetEnvironmentVariable(variable, value);
            }

            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
