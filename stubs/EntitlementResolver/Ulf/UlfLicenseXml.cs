// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Ulf):
// the XML document of a ULF licence or licence request, serializable with XmlSerializer. The layout:
//   <UlfLicense>
//     <License Id="..."> MachineID, UnityVersion, Serial, ProductName, StartDate, StopDate,
//       NoHardwareCheck (each <X Value="..."/>), <MachineBindings><Binding Key="1" Value="..."/>...,
//       <Entitlements><Entitlement Value="..."/>... </License>
//     <SystemInfo User="..." UnityVersion="..."><Value Key="DeviceName" Value="..."/>...</SystemInfo>
//     <TimeStamp Value="..."/> <TimeStamp2 Value="..."/>
//     <Signature xmlns="http://www.w3.org/2000/09/xmldsig#">...</Signature> (licences only)
//   </UlfLicense>
using System.Collections.Generic;
using System.Xml.Serialization;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementContext.SystemInfo;
using Unity.Licensing.EntitlementResolver.License.Xml;
using ActivationLicense = Unity.Licensing.EntitlementResolver.ActivationLicenseFile.Xml.Schema.License;

namespace Unity.Licensing.EntitlementResolver.Ulf
{
    [XmlRoot(RootElement)]
    public class UlfLicenseXml
    {
        public const string RootElement = "UlfLicense";

        /// <summary>The context keys that describe the machine in a request.</summary>
        static readonly string[] k_SystemInfoKeys =
        {
            EnvironmentContextProvider.HostnameKeyName,
            SystemInformationContextProvider.DeviceNameKey,
            SystemInformationContextProvider.DeviceModelKey,
            SystemInformationContextProvider.OperatingSystemKey,
            SystemInformationContextProvider.OperatingSystemNumericKey,
            SystemInformationContextProvider.ProcessorTypeKey,
            SystemInformationContextProvider.ProcessorCountKey,
            SystemInformationContextProvider.PhysicalMemoryMBKey,
            SystemInformationContextProvider.SystemLanguageISOKey
        };

        public ActivationLicense License { get; set; }

        public ClientSystemInfo SystemInfo { get; set; }

        public StringValue TimeStamp { get; set; }

        public StringValue TimeStamp2 { get; set; }

        /// <summary>Writes the user, the editor version and the machine-description values that the context provides.</summary>
        public void SetSystemInfo(IContextProvider context, string user, string unityVersion)
        {
            var systemInfo = new ClientSystemInfo { User = user, UnityVersion = unityVersion };
            foreach (var key in k_SystemInfoKeys)
            {
                if (context.TryGetValue(key, out var value) && !string.IsNullOrEmpty(value))
                {
                    systemInfo.Values.Add(new ContextEntry { Key = key, Value = value });
                }
            }

            SystemInfo = systemInfo;
        }
    }

    public class ClientSystemInfo
    {
        [XmlAttribute("User")]
        public string User { get; set; }

        [XmlAttribute("UnityVersion")]
        public string UnityVersion { get; set; }

        [XmlElement("Value")]
        public List<ContextEntry> Values { get; set; } = new List<ContextEntry>();
    }

    public class ContextEntry
    {
        [XmlAttribute("Key")]
        public string Key { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }
    }
}
