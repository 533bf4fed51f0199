using System;
using System.Collections.Generic;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.EntitlementContext.SystemInfo
{
    /// <summary>
    /// An <see cref="IContextProvider"/> that returns basic system information about the current system
    /// </summary>
    public class SystemInformationContextProvider : IContextProvider
    {
        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.DeviceName"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string DeviceNameKey = "DeviceName";

        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.DeviceModel"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string DeviceModelKey = "DeviceModel";

        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.PhysicalMemoryMB"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string PhysicalMemoryMBKey = "PhysicalMemoryMB";

        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.SystemLanguageISO"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string SystemLanguageISOKey = "SystemLanguageISO";

        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.ProcessorCount"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string ProcessorCountKey = "ProcessorCount";

        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.ProcessorType"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string ProcessorTypeKey = "ProcessorType";

        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.OperatingSystem"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string OperatingSystemKey = "OperatingSystem";

        /// <summary>
        /// The key at which the value of <see cref="Platform.SystemInfo.SystemInformation.OperatingSystemNumeric"/>
        /// will be returned from <see cref="TryGetValue"/>
        /// </summary>
        public const string OperatingSystemNumericKey = "OperatingSystemNumeric";

        /// <summary>
        /// Filled once at construction; values never refresh for the life of the instance.
        /// </summary>
        private IDictionary<string, string> Entries { get; }

        /// <summary>
        /// Constructs a new instance of <see cref="SystemInformationContextProvider"/>
        /// </summary>
        public SystemInformationContextProvider()
        {
            // Every property is read eagerly, so a failure in any one throws from the constructor
            // and no provider is created.
            Entries =
                new Dictionary<string, string>
                {
                    {DeviceNameKey, Platform.SystemInfo.SystemInformation.DeviceName},
                    {DeviceModelKey, Platform.SystemInfo.SystemInformation.DeviceModel},
                    {PhysicalMemoryMBKey, Platform.SystemInfo.SystemInformation.PhysicalMemoryMB.ToString()},
                    {SystemLanguageISOKey, Platform.SystemInfo.SystemInformation.SystemLanguageISO},
                    {ProcessorCountKey, Platform.SystemInfo.SystemInformation.ProcessorCount.ToString()},
                    {ProcessorTypeKey, Platform.SystemInfo.SystemInformation.ProcessorType},
                    {OperatingSystemKey, Platform.SystemInfo.SystemInformation.OperatingSystem},
                    {OperatingSystemNumericKey, Platform.SystemInfo.SystemInformation.OperatingSystemNumeric.ToString()}
                };
        }

        /// <inheritdoc />
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <inheritdoc />
        public bool TryGetValue(string key, out string value)
        {
            // Lookups are exact and case-sensitive as with the default Dictionary comparer.
            return Entries.TryGetValue(key, out value);
        }

        /// <inheritdoc />
        public IEnumerable<string> Keys => Entries.Keys;
    }
}
