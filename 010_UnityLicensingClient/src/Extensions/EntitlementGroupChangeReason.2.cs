/*
 * Reasons an entitlement group is reported as changed, from field edits and additions or removals
 * to revocation, return, first load and expiry.
 */
namespace Unity.Licensing.Client.Extensions
{
    public enum EntitlementGroupChangeReason
    {
        /// <summary>
        /// Default value, used when no change reason applies.
        /// </summary>
        None,
        EndDateModified,
        ValidationErrorsModified,
        ProductNameModified,
        EntitlementsAdded,
        EntitlementsRemoved,
        EntitlementGroupAdded,
        EntitlementGroupRemoved,
        EntitlementGroupRevoked,
        EntitlementGroupReturned,
        FirstLoad,
        EntitlementGroupEndDateExpired,
        EntitlementGroupUpdateDateExpired,
        UpdateDateModified
    }
}
