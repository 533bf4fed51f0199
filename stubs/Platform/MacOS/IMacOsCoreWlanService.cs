// Replaces Unity.Licensing.Platform.MacOS.IMacOsCoreWlanService of the outside platform library:
// the Wi-Fi adapter's hardware address on macOS (implemented only on macOS, which this build has no device for).
namespace Unity.Licensing.Platform.MacOS
{
    public interface IMacOsCoreWlanService
    {
        string GetMacAddress();
    }
}
