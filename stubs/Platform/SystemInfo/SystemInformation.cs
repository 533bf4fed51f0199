// Replaces Unity.Licensing.Platform.SystemInfo.SystemInformation of the outside platform library
// (the static form the older EntitlementContext reads): the facts of the ISystemInfo for this system.
namespace Unity.Licensing.Platform.SystemInfo
{
    public static class SystemInformation
    {
        static readonly ISystemInfo s_Info =
            System.OperatingSystem.IsWindows() ? new WindowsSystemInfo() :
            System.OperatingSystem.IsMacOS() ? new OSXSystemInfo() : new LinuxSystemInfo();

        public static string DeviceName => s_Info.DeviceName;
        public static string DeviceModel => s_Info.DeviceModel;
        public static long PhysicalMemoryMB => s_Info.PhysicalMemoryMB;
        public static string SystemLanguageISO => s_Info.SystemLanguageISO;
        public static int ProcessorCount => s_Info.ProcessorCount;
        public static string ProcessorType => s_Info.ProcessorType;
        public static string OperatingSystem => s_Info.OperatingSystem;
        public static int OperatingSystemNumeric => s_Info.OperatingSystemNumeric;
    }
}
