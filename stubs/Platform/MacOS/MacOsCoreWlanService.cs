// Stand-in for the outside platform library's CoreWLAN service (macOS only): this build has no macOS
// device to ask, so it reports no Wi-Fi hardware address. Reached only on macOS.
namespace Unity.Licensing.Platform.MacOS
{
    public class MacOsCoreWlanService : IMacOsCoreWlanService
    {
        public string GetMacAddress()
        {
            return null;
        }
    }
}
