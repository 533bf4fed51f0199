/*
 * Lists candidate license files. For each directory in UnityPaths.LicensePaths it yields the .xml
 * files in that directory's "licenses" subfolder, then the directory's own Unity_lic.ulf when it
 * exists. The sequence is lazy, so the file system is checked each time it is enumerated. A
 * missing folder or file is skipped rather than reported.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Unity.Licensing.Platform.FileSystem;

namespace Unity.Licensing.Client.Configuration.PathProviders
{
    static class PathProviderUtility
    {
        public const string UlfLicenseFileExtension = ".ulf";
        public const string LicenseFileExtension = ".xml";
        public const string LicensesDirectoryName = "licenses";
        const string k_UlfLicenseFile = "Unity_lic.ulf";

        public static IEnumerable<string> DefaultLicenseFilePaths
        {
            get
            {
                foreach (var directoryPath in UnityPaths.LicensePaths)
                {
                    foreach (var license in GetLicenseFilePaths(directoryPath))
                    {
                        yield return license;
                    }

                    if (TryGetUlfLicenseFilePath(directoryPath, out var ulfLicensePath))
                    {
                        yield return ulfLicensePath;
                    }
                }
            }
        }

        static bool TryGetUlfLicenseFilePath(string directoryPath, out string ulfLicensePath)
        {
            // The path is set even when the file is missing, but only a true result is used by the
            // caller.
            ulfLicensePath = Path.Combine(directoryPath, k_UlfLicenseFile);
            if (File.Exists(ulfLicensePath))
            {
                return true;
            }

            return false;
        }

        static IEnumerable<string> GetLicenseFilePaths(string directoryPath)
        {
            var licenseDirPath = Path.Combine(directoryPath, LicensesDirectoryName);
            if (!Directory.Exists(licenseDirPath))
            {
                return Enumerable.Empty<string>();
            }

            // Collected into a set, so each path appears once per directory; the set gives no
            // ordering guarantee.
            var licenseFiles = Directory.GetFiles(licenseDirPath, $"*{LicenseFileExtension}").ToHashSet();
            if (!licenseFiles.Any())
            {
                return Enumerable.Empty<string>();
            }

            return licenseFiles;
        }
    }
}
