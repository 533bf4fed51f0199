// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.ActivationLicenseFile.Xml.Schema):
// the licence part of a ULF activation file (request or licence), serializable with XmlSerializer.
using System.Collections.Generic;
using System.Xml.Serialization;
using Unity.Licensing.EntitlementResolver.License.Xml;

namespace Unity.Licensing.EntitlementResolver.ActivationLicenseFile.Xml.Schema
{
    public class License
    {
        [XmlAttribute("Id")]
        public string Id { get; set; }

        public StringValue MachineID { get; set; }

        public StringValue UnityVersion { get; set; }

        public StringValue Serial { get; set; }

        public StringValue ProductName { get; set; }

        /// <summary>ISO 8601 date (UTC) from which the licence is valid.</summary>
        public StringValue StartDate { get; set; }

        /// <summary>ISO 8601 date (UTC) at which the licence stops.</summary>
        public StringValue StopDate { get; set; }

        /// <summary>"true" when the timestamps are not checked against this machine.</summary>
        public StringValue NoHardwareCheck { get; set; }

        [XmlArray("MachineBindings")]
        [XmlArrayItem("Binding")]
        public List<Binding> MachineBindings { get; set; } = new List<Binding>();

        [XmlArray("Entitlements")]
        [XmlArrayItem("Entitlement")]
        public List<StringValue> Entitlements { get; set; } = new List<StringValue>();
    }

    /// <summary>A machine binding: the value of the machine's context key Legacy.MachineBinding{Key}.</summary>
    public class Binding
    {
        [XmlAttribute("Key")]
        public int Key { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }
    }
}
