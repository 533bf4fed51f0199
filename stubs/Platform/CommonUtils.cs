// Replaces Unity.Licensing.Platform.CommonUtils of the outside platform library:
// service URL validation and the machine's MAC addresses read from its network interfaces.
using System.Net.NetworkInformation;

namespace Unity.Licensing.Platform
{
    public static class CommonUtils
    {
        /// <summary>True when <paramref name="url"/> is an absolute http or https URL.</summary>
        public static bool TryGetValidServiceUrl(string url, out Uri serviceUrl)
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out serviceUrl)
                && (serviceUrl.Scheme == Uri.UriSchemeHttp || serviceUrl.Scheme == Uri.UriSchemeHttps))
                return true;
            serviceUrl = null;
            return false;
        }

        /// <summary>
        /// The hardware addresses (12 upper-case hex digits) of the non-loopback interfaces that have one,
        /// ordered by interface name so the first one stays the same from run to run.
        /// </summary>
        public static IEnumerable<string> GetMacAddresses()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .OrderBy(n => n.Name, StringComparer.Ordinal)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(a => a.Length > 0 && a.Any(c => c != '0'))
                .Distinct()
                .ToList();
        }
    }
}
