// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.License.Xml):
// an XML element carrying one string in its Value attribute.
using System.Xml.Serialization;

namespace Unity.Licensing.EntitlementResolver.License.Xml
{
    public class StringValue
    {
        [XmlAttribute("Value")]
        public string Value { get; set; }
    }
}
