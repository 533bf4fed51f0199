using System;
using System.Collections.Generic;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.EntitlementContext.SystemInfo
{
    /// <summary>
    /// A context provider for OS specific information
    /// </summary>
    public class SystemInformationContextProvider : IContextProvider
    {
        /// <summary>
        /// The key to store the name of the current computer in the context
        /// </summary>
        public const string DeviceNameKey = "DeviceName";

        /// <summary>
        /// The key to store the device model of the current computer in the context
        /// </summary>
        public const string DeviceModelKey = "DeviceModel"; 

        /// <summary>
        /// The key to store the amount of physical memory in the current computer in the context
        /// </summary>
        public const string PhysicalMemoryMBKey = "PhysicalMemoryMB";

        /// <summary>
        /// The key to store system language/locale information in the context
        /// </summary>
        public const string SystemLanguageISOKey = "SystemLanguageISO";

        /// <summary>
        /// The key to store the number of processors in the current computer in the context
        /// </summary>
        public const string ProcessorCountKey = "ProcessorCount";

        /// <summary>
        /// The key to store the type of processor(s) in the current computer in the context
        /// </summary>
        public const string ProcessorTypeKey = "ProcessorType";

        /// <summary>
        /// The key to store the OS information in the context
        /// </summary>
        public const string OperatingSystemKey = "OperatingSystem"; 

        /// <summary>
        /// The key to store the OS version information in the context
        /// </summary>
        public const string OperatingSystemNumericKey = "OperatingSystemNumeric";

        /// <summary>
        /// This stays null when the runtime is none of Windows, Linux or OSX, and the first value
        /// read then throws a NullReferenceException.
        /// </summary>
        ISystemInfo m_SystemInfo;

        Lazy<string> m_DeviceName;
        Lazy<string> m_DeviceModel;
        Lazy<string> m_PhysicalMemoryMB;
        Lazy<string> m_SystemLanguageISO;
        Lazy<string> m_ProcessorCount;
        Lazy<string> m_ProcessorType;
        Lazy<string> m_OperatingSystem;
        Lazy<string> m_OperatingSystemNumeric;

        /// <summary>
        /// Gets the namespace of the provider
        /// </summary>
        public Guid ContextId { get; } = Guid.NewGuid();

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemInformationContextProvider"/> class
        /// </summary>
        /// <param name="runtimeInfo">The runtime information</param>
        public SystemInformationContextProvider(IRuntimeInfo runtimeInfo)
        {
            if (runtimeInfo == null)
                throw new ArgumentNullException(nameof(runtimeInfo));

            // The cases are checked in order, so Windows wins if more than one flag is set.
            switch (runtimeInfo)
            {
                case { IsWindows: true }:
                    m_SystemInfo = new WindowsSystemInfo(); break;
                case { IsLinux: true }:
                    m_SystemInfo = new LinuxSystemInfo(); break;
                case { IsOSX: true }:
                    m_SystemInfo = new OSXSystemInfo(); break;
            }

            // Each value is read from the system at most once per instance, on first request, and
            // is then kept for the life of the provider.
            m_DeviceName = new Lazy<string>(() => m_SystemInfo.DeviceName);
            m_DeviceModel = new Lazy<string>(() => m_SystemInfo.DeviceModel);
            // Numbers are turned into text with the current culture's ToString, so their format
            // follows the process culture.
            m_PhysicalMemoryMB = new Lazy<string>(() => m_SystemInfo.PhysicalMemoryMB.ToString());
            m_SystemLanguageISO = new Lazy<string>(() => m_SystemInfo.SystemLanguageISO);
            m_ProcessorCount = new Lazy<string>(() => m_SystemInfo.ProcessorCount.ToString());
            m_ProcessorType = new Lazy<string>(() => m_SystemInfo.ProcessorType);
            m_OperatingSystem = new Lazy<string>(() => m_SystemInfo.OperatingSystem);
            m_OperatingSystemNumeric = new Lazy<string>(() => m_SystemInfo.OperatingSystemNumeric.ToString());
        }

        /// <summary>
        /// Retrieves the value for a given key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The context value</param>
        /// <returns><c>true</c> if a value was returned</returns>
        public bool TryGetValue(string key, out string value)
        {
            // Every known key reports true even when the underlying value is null or empty.
            switch (key)
            {
                // An exception thrown by a system query is not caught here; it reaches the caller,
                // and because Lazy caches exceptions the same one is thrown again on later reads.
                case DeviceNameKey:
                    value = m_DeviceName.Value;
                    return true;
                case DeviceModelKey:
                    value = m_DeviceModel.Value;
                    return true;
                case PhysicalMemoryMBKey:
                    value = m_PhysicalMemoryMB.Value;
                    return true;
                case SystemLanguageISOKey:
                    value = m_SystemLanguageISO.Value;
                    return true;
                case ProcessorCountKey:
                    value = m_ProcessorCount.Value;
                    return true;
                case ProcessorTypeKey:
                    value = m_ProcessorType.Value;
                    return true;
                case OperatingSystemKey:
                    value = m_OperatingSystem.Value;
                    return true;
                case OperatingSystemNumericKey:
                    value = m_OperatingSystemNumeric.Value;
                    return true;
                default:
                    value = null;
                    return false;
            }
        }

        /// <summary>
        /// Gets the available context keys
        /// </summary>
        public IEnumerable<string> Keys
        {
            get
            {
                // Keys lists exactly the eight keys handled by TryGetValue.
                yield return DeviceNameKey;
                yield return DeviceModelKey;
                yield return PhysicalMemoryMBKey;
                yield return SystemLanguageISOKey;
                yield return ProcessorCountKey;
                yield return ProcessorTypeKey;
                yield return OperatingSystemKey;
                yield return OperatingSystemNumericKey;
            }
        }
    }
}
