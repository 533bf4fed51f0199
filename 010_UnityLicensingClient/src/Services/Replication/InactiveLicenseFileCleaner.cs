/*
 * Deletes license files that have either fully expired or whose lease token appears in a given
 * inactive set. Clean parses the paths through LicenseFilesMapper and then runs two deletion
 * passes, expired first and inactive second, counting only files actually removed. A file that
 * qualifies for both passes is counted once: the first pass deletes it, and the second finds it
 * missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.EntitlementResolver.License;

namespace Unity.Licensing.Client.Services.Replication
{
    public class InactiveLicenseFileCleaner
    {
        private readonly ILogger<InactiveLicenseFileCleaner> m_Logger;
        private readonly LicenseFilesMapper m_LicenseFilesMapper;

        public InactiveLicenseFileCleaner(ILogger<InactiveLicenseFileCleaner> logger, LicenseFilesMapper licenseFilesMapper)
        {
            m_Logger = logger;
            m_LicenseFilesMapper = licenseFilesMapper;
        }

        public void Clean(IEnumerable<string> licenseFiles, IEnumerable<string> inactiveLicenseTokens)
        {
            var licensesResult = m_LicenseFilesMapper.MapLicenseFilesToResult(licenseFiles, true);
            m_Logger.LogInformation("Start cleaning expired and inactive license file(s): {NewLine}{Licenses}",
                Environment.NewLine, string.Join(Environment.NewLine, licensesResult.Licenses.Select(x => x.Path)));

            // The filter is lazy and is evaluated inside DeleteFiles while each file is deleted.
            var expiredLicenses = licensesResult.Licenses.Where(IsExpiredLicenseDeletable);
            var deletedExpiredLicensesCount = DeleteFiles(expiredLicenses.Select(l => l.Path), "expired");

            var inactiveLicenses = licensesResult.Licenses.Where(l => IsLicenseInactive(l, inactiveLicenseTokens));
            // Files removed in the expired pass fail the File.Exists check here and are not
            // counted again.
            var deletedInactiveLicensesCount = DeleteFiles(inactiveLicenses.Select(l => l.Path), "inactive");
            m_Logger.LogInformation("Cleanup finished successfully, deleted {DeletedExpiredFilesCount} expired and {DeletedInactiveFilesCount} inactive license file(s)",
                deletedExpiredLicensesCount, deletedInactiveLicensesCount);
        }

        private int DeleteFiles(IEnumerable<string> filePaths, string reason)
        {
            var deleted = 0;
            foreach (var fileToDelete in filePaths)
            {
                m_Logger.LogInformation("Deleting {Reason} license file: {FileToDelete}", reason, fileToDelete);
                if (TryDeleteFile(fileToDelete))
                {
                    deleted++;
                }
            }

            return deleted;
        }

        /// <summary>
        /// Returns false for a missing file or any deletion exception. The exception is logged and
        /// swallowed, so one locked file does not stop the rest.
        /// </summary>
        private bool TryDeleteFile(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return false;
                }

                File.Delete(filePath);
                return true;
            }
            catch (Exception e)
            {
                m_Logger.LogWarning(e, "Unable to delete {FilePath}. This file is ignored", filePath);
                return false;
            }
        }

        private static bool IsExpiredLicenseDeletable(UnityLicense license)
        {
            // Dates are compared with UtcNow as they are, with no time-zone conversion.
            bool ReferencedByPast(DateTime reference) => reference < DateTime.UtcNow;
            //revoked licenses are not considered expired would they be deleted, as the unauthorized seat entitlements group could remain forever,
            //which will cause to allow foever using any other entitlement on this seat as well
            //the license deletion timeout will take care of deleting revoked license
            if (license.Revocations != null && license.Revocations.Any())
            {
                return false;
            }

            var entitlementGroups = license.EntitlementGroups;
            // Every group needs both dates set and both in the past. Example: ValidFrom yesterday
            // and ValidTo an hour ago makes the group deletable, while a null ValidTo keeps the
            // file. A license with no groups passes All and is deletable unless revoked.
            return entitlementGroups.All(x => x.ValidFrom != null && ReferencedByPast(x.ValidFrom.Value) &&
                                              x.ValidTo != null && ReferencedByPast(x.ValidTo.Value));
        }

        private static bool IsLicenseInactive(UnityLicense license, IEnumerable<string> inactiveLicenseTokens)
        {
            // This is an ordinal string comparison, so a null lease token matches only a null
            // entry.
            return inactiveLicenseTokens.Any(i => i == license.LeaseToken);
        }
    }
}
