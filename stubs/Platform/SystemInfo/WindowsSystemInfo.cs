// Stand-in for Unity.Licensing.Platform.SystemInfo.WindowsSystemInfo and WindowsSystemInformation of the
// outside platform library. Reached only on Windows, which this build has no device for: the facts .NET
// gives on every system are real; registry/WMI facts (model, boot drive serial, BIOS id) are empty.
using System.Globalization;
using System.Runtime.InteropServices;

namespace Unity.Licensing.Platform.SystemInfo
{
    public class WindowsSystemInfo : ISystemInfo
    {
        public string DeviceName => Environment.MachineName;
        public string DeviceModel => null;
        public long PhysicalMemoryMB => GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024);
        public string SystemLanguageISO => CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
        public int ProcessorCount => Environment.ProcessorCount;
        public string ProcessorType => Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? RuntimeInformation.ProcessArchitecture.ToString();
        public string OperatingSystem => RuntimeInformation.OSDescription;
        public int OperatingSystemNumeric => Environment.OSVersion.Version.Major * 100 + Environment.OSVersion.Version.Minor;
    }

    public static class WindowsSystemInformation
    {
        public static string CurrentOsVersionString => Environment.OSVersion.VersionString;
        public static string BootDriveSerialNumber => string.Empty;
        public static string BIOSIdentifier => string.Empty;
        public static IEnumerable<string> MacAddresses => CommonUtils.GetMacAddresses();
        public static string MacAddress => MacAddresses.FirstOrDefault();
    }
}
