/*
 * Coarse kind of change to an entitlement group; None is the default.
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
