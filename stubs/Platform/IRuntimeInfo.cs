// Replaces Unity.Licensing.Platform.IRuntimeInfo of the outside platform library:
// which operating system the process runs on.
namespace Unity.Licensing.Platform
{
    public interface IRuntimeInfo
    {
        bool IsWindows { get; }
        bool IsLinux { get; }
        bool IsOSX { get; }
        bool IsWindows10OrGreater { get; }
    }

    /// <summary>The runtime information of the current process.</summary>
    public class RuntimeInfo : IRuntimeInfo
    {
        public bool IsWindows => OperatingSystem.IsWindows();
        public bool IsLinux => OperatingSystem.IsLinux();
        public bool IsOSX => OperatingSystem.IsMacOS();
        public bool IsWindows10OrGreater => OperatingSystem.IsWindowsVersionAtLeast(10);
    }
}
