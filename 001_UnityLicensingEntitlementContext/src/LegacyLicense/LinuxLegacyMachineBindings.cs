using System.Security.Cryptography;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// Platform-specific implementation of <see cref="ILegacyMachineBindings"/> for Linux
    /// </summary>
    public class LinuxLegacyMachineBindings : ILegacyMachineBindings
    {
        /// <inheritdoc />
        public string MachineBinding1 => LinuxSystemInformation.DeviceUniqueIdentifier;

        /// <inheritdoc />
        public string MachineBinding2 => LinuxSystemInformation.DeviceUniqueIdentifier;

        /// <inheritdoc />
        public string MachineBinding4 => null;

        /// <inheritdoc />
        public string MachineBinding5 => null;
    }
}
