/*
 * Kind of change applied to an entitlement group, with None as the default.
 */
namespace Unity.Licensing.Client.Extensions
{
    public enum EntitlementGroupChangeType
    {
        None,
        Added,
        Removed,
        Modified
    }
}
