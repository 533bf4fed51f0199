#pragma warning disable CA1416

using System.Collections.Generic;
using System.Collections.Immutable;
using System;
using System.Linq;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.MacOS;
using Unity.Licensing.Platform.SystemInfo;
using Microsoft.Extensions.Logging;
using System.Runtime.Versioning;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// Provides legacy machine bindings on OSX
    /// </summary>
    [SupportedOSPlatform("MacOS")]
    public class OSXLegacyMachineBindings : ILegacyMachineBindings
    {
        readonly IMacOsCoreWlanService m_CoreWlanService;
        readonly Microsoft.Extensions.Logging.ILogger<OSXLegacyMachineBindings> m_Logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="OSXLegacyMachineBindings"/> class
        /// </summary>
        /// <param name="coreWlanService">The wireless service</param>
        /// <param name="logger">The logger</param>
        public OSXLegacyMachineBindings(IMacOsCoreWlanService coreWlanService, Microsoft.Extensions.Logging.ILogger<OSXLegacyMachineBindings> logger)
        {
            this.m_CoreWlanService = coreWlanService;
            this.m_Logger = logger;
        }

        /// <summary>
        /// Gets the value of the first binding
        /// </summary>
        public string MachineBinding1 => OSXSystemInformation.DeviceUniqueIdentifier;

        /// <summary>
        /// Gets the value of the second binding
        /// </summary>
        public string MachineBinding2
        {
            get
            {
                var serial = OSXSystemInformation.DeviceSerialNumber;
                if (!string.IsNullOrEmpty(serial))
                {
                    return serial;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the value of the fourth binding
        /// </summary>
        public string MachineBinding4 => null;

        /// <summary>
        /// Gets the value of the fifth binding
        /// </summary>
        public string MachineBinding5 => MacAddresses.FirstOrDefault();

        /// <summary>
        /// Gets the set of MAC addresses that are present on the machine.
        /// </summary>
        public IEnumerable<string> MacAddresses => GetMacOSMacAddresses();

        IReadOnlyCollection<string> GetMacOSMacAddresses()
        {
            // CommonUtils.GetMacAddresses() grabs the results of NetworkInterface.GetAllNetworkInterfaces(),
            // which caches its mac addresses at process levels, so to get the WiFi or cellular data adapter's MAC address,
            // we need to use the private _CWInterface class and use its legacy MAC Address string that is retrieved from
            // the physical hardware on demand
            var macAddresses = CommonUtils.GetMacAddresses();
            // An empty value here means the Wi-Fi address is not available, and the list from
            // CommonUtils is returned unchanged.
            var wifiMacAddress = string.Empty;
            try
            {
                // A failure of the wireless service is only logged; the addresses from CommonUtils
                // are still returned.
                wifiMacAddress = m_CoreWlanService.GetMacAddress();
            }
            catch (Exception ex)
            {                
                m_Logger.LogError(ex, "failed to get WiFi MAC address from physical hardware");
            }

            if (string.IsNullOrEmpty(wifiMacAddress))
            {
                return macAddresses.ToImmutableList();
            }

            var macAddressesList = macAddresses.ToList();

            // we need wifiMacAddress to be the first element, but only if wifiMacAddress is not in MAC Address list
            if (macAddressesList.All(e => e != wifiMacAddress))
            {
                // The Wi-Fi address is put first so that binding 5, which takes the first entry,
                // picks it when it is missing from the list.
                return macAddressesList.Prepend(wifiMacAddress).ToImmutableList();
            }

            // If the Wi-Fi address is already in the list, the order from CommonUtils is kept, so
            // it is not moved to the front.
            return macAddressesList.ToImmutableList();
        }
    }
}
#pragma warning restore CA1416
