// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.License.Xml.Schema):
// the kinds of licence.
namespace Unity.Licensing.EntitlementResolver.License.Xml.Schema
{
    public enum LicenseType
    {
        Standard,
        Floating,
        Borrow,
        Assigned,
        Ulf
    }
}
