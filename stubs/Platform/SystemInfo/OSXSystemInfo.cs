// Stand-in for Unity.Licensing.Platform.SystemInfo.OSXSystemInfo and OSXSystemInformation of the
// outside platform library. Reached only on macOS, which this build has no device for: the facts .NET
// gives on every system are real; IOKit facts (model, platform UUID, serial number) are empty.
using System.Globalization;
using System.Runtime.InteropServices;

namespace Unity.Licensing.Platform.SystemInfo
{
    public class OSXSystemInfo : ISystemInfo
    {
        public string DeviceName => Environment.MachineName;
        public string DeviceModel => null;
        public long PhysicalMemoryMB => GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024);
        public string SystemLanguageISO => CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
        public int ProcessorCount => Environment.ProcessorCount;
        public string ProcessorType => RuntimeInformation.ProcessArchitecture.ToString();
        public string OperatingSystem => RuntimeInformation.OSDescription;
        public int OperatingSystemNumeric => Environment.OSVersion.Version.Major * 100 + Environment.OSVersion.Version.Minor;
    }

    public static class OSXSystemInformation
    {
        public static string DeviceUniqueIdentifier => string.Empty;
        public static string DeviceSerialNumber => string.Empty;
        public static string MacAddress => CommonUtils.GetMacAddresses().FirstOrDefault();
    }
}
