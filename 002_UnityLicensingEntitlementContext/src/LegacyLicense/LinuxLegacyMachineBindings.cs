#pragma warning disable CA1416

using System.Collections.Generic;
using System.Runtime.Versioning;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// Provides legacy machine bindings on Linux
    /// </summary>
    [SupportedOSPlatform("Linux")]
    public class LinuxLegacyMachineBindings : ILegacyMachineBindings
    {
        /// <summary>
        /// Gets the value of the first binding
        /// </summary>
        public string MachineBinding1 => LinuxSystemInformation.DeviceUniqueIdentifier;

        /// <summary>
        /// Gets the value of the second binding
        /// </summary>
        public string MachineBinding2 => LinuxSystemInformation.DeviceUniqueIdentifier;

        /// <summary>
        /// Gets the value of the fourth binding
        /// </summary>
        public string MachineBinding4 => null;

        /// <summary>
        /// Gets the value of the fifth binding
        /// </summary>
        public string MachineBinding5 => null;

        /// <summary>
        /// Gets the set of MAC addresses that are present on the machine.
        /// </summary>
        public IEnumerable<string> MacAddresses { get; } = new List<string>();
    }
}
#pragma warning restore CA1416
