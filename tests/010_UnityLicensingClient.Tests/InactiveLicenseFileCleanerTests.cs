/*
 * Tests InactiveLicenseFileCleaner on five in-memory licences, each also written as a file in the
 * temp user directory. The Mapper returns the licences instead of parsing the files, and
 * "inactive-token" is passed as the only inactive lease token. A file is deleted if its licence is
 * expired or holds an inactive token, unless the licence has revocations.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Unity.Licensing.Client.Services.Replication;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using static Unity.Licensing.Client.Tests.LicenseBuilder;

namespace Unity.Licensing.Client.Tests;

public class InactiveLicenseFileCleanerTests
{
    [Fact]
    public void Clean_DeletesExpiredAndInactiveFilesAndKeepsRevokedOnes()
    {
        using var dirs = new TempDirs();
        // Two days ago. "expired", "revoked" and "noStart" all ended a day ago, "inactive" ends in
        // an hour, and "active" ends tomorrow.
        var past = DateTime.UtcNow.AddDays(-2);
        var licenses = new Dictionary<string, UnityLicense>
        {
            ["expired"] = License(LicenseType.Standard, null, Group("e", validFrom: past, validTo: past.AddDays(1))),
            ["inactive"] = License(LicenseType.Floating, "inactive-token", Group("i", validFrom: past, validTo: DateTime.UtcNow.AddHours(1))),
            ["revoked"] = License(LicenseType.Standard, "other-token", Group("r", validFrom: past, validTo: past.AddDays(1))).Revoking("x"),
            ["active"] = License(LicenseType.Borrow, "active-token", Group("a", validFrom: past, validTo: DateTime.UtcNow.AddDays(1))),
            ["noStart"] = License(LicenseType.Standard, null, Group("n", validTo: past.AddDays(1))),
        };
        foreach (var (name, license) in licenses)
        {
            // The paths are set on the licences, so the cleaner can match each licence to its
            // file.
            license.Path = Path.Combine(dirs.User, name + ".xml");
            File.WriteAllText(license.Path, name);
        }

        var cleaner = new InactiveLicenseFileCleaner(NullLogger<InactiveLicenseFileCleaner>.Instance, new Mapper(() => licenses.Values));
        cleaner.Clean(licenses.Values.Select(x => x.Path), new[] { "inactive-token" });

        // noStart also ended a day ago but has no validFrom, and it is kept.
        Assert.Equal(new[] { "active", "noStart", "revoked" },
            licenses.Where(x => File.Exists(x.Value.Path)).Select(x => x.Key).Order());
    }
}
