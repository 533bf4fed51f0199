// Replaces Unity.Licensing.Platform.SystemInfo.LinuxSystemInfo and LinuxSystemInformation of the
// outside platform library: reads this Linux machine's facts from /proc, /sys, /etc and the environment.
using System.Globalization;
using System.Runtime.InteropServices;

namespace Unity.Licensing.Platform.SystemInfo
{
    public class LinuxSystemInfo : ISystemInfo
    {
        public string DeviceName => Environment.MachineName;

        public string DeviceModel =>
            ReadFirstLine("/sys/class/dmi/id/product_name") ?? ReadFirstLine("/sys/firmware/devicetree/base/model");

        public long PhysicalMemoryMB =>
            long.Parse(ReadField("/proc/meminfo", "MemTotal").Split(' ')[0], CultureInfo.InvariantCulture) / 1024;

        public string SystemLanguageISO
        {
            get
            {
                // The first locale variable set names the language ("de_DE.UTF-8" → "de"); the C/POSIX
                // locale is the untranslated, English one.
                var locale = new[] { "LC_ALL", "LC_MESSAGES", "LANG" }
                    .Select(Environment.GetEnvironmentVariable).FirstOrDefault(v => !string.IsNullOrEmpty(v));
                var language = locale?.Split('_', '.', '@')[0];
                if (language is "C" or "POSIX")
                    return "en";
                if (language is { Length: 2 or 3 } && language.All(char.IsAsciiLetterLower))
                    return language;
                return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            }
        }

        public int ProcessorCount => Environment.ProcessorCount;

        public string ProcessorType =>
            ReadField("/proc/cpuinfo", "model name") ?? RuntimeInformation.ProcessArchitecture.ToString();

        public string OperatingSystem =>
            ReadField("/etc/os-release", "PRETTY_NAME", '=')?.Trim('"') ?? RuntimeInformation.OSDescription;

        public int OperatingSystemNumeric => Environment.OSVersion.Version.Major * 100 + Environment.OSVersion.Version.Minor;

        static string ReadFirstLine(string path)
        {
            if (!File.Exists(path))
                return null;
            var line = File.ReadLines(path).FirstOrDefault()?.Trim('\0', ' ', '\n');
            return string.IsNullOrEmpty(line) ? null : line;
        }

        /// <summary>The value of the first "name: value" (or name=value) line of a file, or null.</summary>
        static string ReadField(string path, string name, char separator = ':')
        {
            if (!File.Exists(path))
                return null;
            return File.ReadLines(path)
                .Select(line => line.Split(separator, 2))
                .Where(parts => parts.Length == 2 && parts[0].Trim() == name)
                .Select(parts => parts[1].Trim())
                .FirstOrDefault();
        }
    }

    public static class LinuxSystemInformation
    {
        /// <summary>The machine's stable identifier from the systemd/D-Bus machine-id file, or null.</summary>
        public static string DeviceUniqueIdentifier =>
            new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" }
                .Where(File.Exists).Select(p => File.ReadAllText(p).Trim()).FirstOrDefault(id => id.Length > 0);
    }
}
