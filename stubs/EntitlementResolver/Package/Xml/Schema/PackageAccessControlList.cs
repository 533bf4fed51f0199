// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Package.Xml.Schema):
// the package access control list; its callers only pass it around.
namespace Unity.Licensing.EntitlementResolver.Package.Xml.Schema
{
    public class PackageAccessControlList
    {
    }
}
