using System;
using System.Linq;
using Microsoft.Extensions.Configuration;

namespace Unity.Licensing.Client
{
    /// <summary>
    /// Options the client runs with.
    /// </summary>
    public interface IRunningOptions
    {
        bool DisableFileWatcher { get; }
    }

    /// <summary>
    /// Reads the options from the command line (`--disable-file-watcher`, alone or with a value) and the
    /// configuration, where the program maps `UNITY_LICENSING_DISABLE_FILE_WATCHER` onto the option's key.
    /// </summary>
    public class RunningOptions : IRunningOptions
    {
        public const string DisableFileWatcherOption = "disable-file-watcher";
        public const string DisableFileWatcherVariable = "UNITY_LICENSING_DISABLE_FILE_WATCHER";

        public RunningOptions(IConfiguration configuration)
        {
            DisableFileWatcher = Environment.GetCommandLineArgs().Contains("--" + DisableFileWatcherOption)
                || IsSet(configuration[DisableFileWatcherOption]);
        }

        public bool DisableFileWatcher { get; }

        static bool IsSet(string value)
        {
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
