/*
 * Extension that derives a context provider adding extra keys, excluding hardware and locale
 * fields and any key without a usable value.
 */
using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.Client.Services
{
    public static class ClientContextExtension
    {
        public static IContextProvider WithMachineOverrides(this IContextProvider provider)
        {
            // A key passes only if it is not one of the eight listed device or locale names and
            // the same provider returns a value that is not null, empty or whitespace; for example
            // "DeviceName" never passes, and a key whose value is "  " is dropped. The second
            // lambda keeps each key's name unchanged.
            return provider.WithExtraKeys(key =>
                key != "DeviceModel" &&
                key != "DeviceName" &&
                key != "OperatingSystem" &&
                key != "ProcessorCount" &&
                key != "ProcessorType" &&
                key != "OperatingSystemNumeric" &&
                key != "PhysicalMemoryMB" &&
                key != "SystemLanguageISO" &&
                !string.IsNullOrWhiteSpace(provider.GetValue(key)), (k) => k);
        }
    }
}
