// Replaces Unity.Licensing.Platform.SystemInfo.ISystemInfo of the outside platform library:
// hardware and OS facts of this machine (one implementation per operating system).
namespace Unity.Licensing.Platform.SystemInfo
{
    public interface ISystemInfo
    {
        string DeviceName { get; }
        /// <summary>The hardware model, or null when the system does not tell it.</summary>
        string DeviceModel { get; }
        long PhysicalMemoryMB { get; }
        /// <summary>The two-letter ISO 639-1 code of the system's language.</summary>
        string SystemLanguageISO { get; }
        int ProcessorCount { get; }
        string ProcessorType { get; }
        string OperatingSystem { get; }
        /// <summary>The OS version as major * 100 + minor (e.g. 6.8 → 608).</summary>
        int OperatingSystemNumeric { get; }
    }
}
