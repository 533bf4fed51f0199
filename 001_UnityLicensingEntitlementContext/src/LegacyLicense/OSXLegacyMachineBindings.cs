using System.Security.Cryptography;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// Platform-specific implementation of <see cref="ILegacyMachineBindings"/> for OSX
    /// </summary>
    public class OSXLegacyMachineBindings : ILegacyMachineBindings
    {
        /// <inheritdoc />
        public string MachineBinding1 => OSXSystemInformation.DeviceUniqueIdentifier;

        /// <inheritdoc />
        public string MachineBinding2 => OSXSystemInformation.DeviceSerialNumber is string s && !string.IsNullOrEmpty(s) ? s : null;

        /// <inheritdoc />
        public string MachineBinding4 => null;

        /// <inheritdoc />
        public string MachineBinding5 => OSXSystemInformation.MacAddress;
    }
}
