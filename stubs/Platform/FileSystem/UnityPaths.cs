// Replaces Unity.Licensing.Platform.FileSystem.UnityPaths of the outside platform library: the user and
// the machine-wide (common) data directories, the licence directories and the cached remote services
// configuration file. For tests and tries both directories move with environment variables, read on
// every access: UNITY_LICENSING_USER_DIR and UNITY_LICENSING_COMMON_DIR.
namespace Unity.Licensing.Platform.FileSystem
{
    public static class UnityPaths
    {
        public const string UserDirectoryVariable = "UNITY_LICENSING_USER_DIR";
        public const string CommonDirectoryVariable = "UNITY_LICENSING_COMMON_DIR";
        const string k_DirectoryName = "Unity";

        /// <summary>
        /// The user's directory: $UNITY_LICENSING_USER_DIR, else "Unity" under the user's local
        /// application data (%LOCALAPPDATA%, ~/Library/Application Support, ~/.local/share).
        /// </summary>
        public static string UnityUserDirectory =>
            FromVariable(UserDirectoryVariable) ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), k_DirectoryName);

        /// <summary>
        /// The machine-wide directory: $UNITY_LICENSING_COMMON_DIR, else "Unity" under the machine's
        /// application data (%ProgramData%, /usr/share).
        /// </summary>
        public static string UnityCommonDirectory =>
            FromVariable(CommonDirectoryVariable) ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.DoNotVerify), k_DirectoryName);

        /// <summary>The directories that hold licences: the user's, then the machine's.</summary>
        public static IEnumerable<string> LicensePaths => new[] { UnityUserDirectory, UnityCommonDirectory };

        /// <summary>The cached remote services configuration of one environment, in the user's directory.</summary>
        public static string GetCachedRemoteServicesConfigurationFilePath(string environment) =>
            Path.Combine(UnityUserDirectory, "config", $"services-config.{environment}.json");

        static string FromVariable(string name)
        {
            var value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : Path.GetFullPath(value);
        }
    }
}
