/*
 * Reasons reported when an entitlement group or the resolver changes. Some names are aliases that
 * share another member's numeric value.
 */
namespace Unity.Licensing.Client.Extensions
{
    public enum EntitlementGroupChangeReason
    {
        None,
        EndDateModified,
        ValidationErrorsModified,
        ProductNameModified,
        EntitlementsAdded,
        EntitlementsRemoved,
        EntitlementGroupAdded,
        EntitlementGroupRemoved,
        FirstLoad,
        EntitlementGroupEndDateExpired,
        EntitlementGroupUpdateDateExpired,
        UpdateDateModified,
        /// <summary>
        /// Aliases take their target's value: FirstResolverLoad is 8,
        /// EntitlementGroupValidToChanged is 1 and EntitlementGroupUpdateDateChanged is 11. A
        /// switch cannot have separate cases for two names with the same value, and ToString may
        /// return either name.
        /// </summary>
        FirstResolverLoad = FirstLoad,
        EntitlementGroupValidToChanged = EndDateModified,
        EntitlementGroupUpdateDateChanged = UpdateDateModified,
        /// <summary>
        /// Numbering resumes after the last assigned value, UpdateDateModified (11), so this member
        /// is 12 and later ones follow in order. Inserting a member above this point shifts every
        /// later value.
        /// </summary>
        ImmediateLicenseExpiration,
        EntitlementGroupCountChanged,
        EntitlementGroupPropertyValueChanged,
        EntitlementGroupResetPropertyValueChanged,
        EntitlementGroupBorrowedAutomaticallyCountChanged,
        EntitlementGroupBorrowStartedCountChanged,
        EntitlementGroupBorrowExtendedCountChanged,
        EntitlementGroupBorrowFailedCountChanged,
        EntitlementGroupValidFromChanged,
        LicenseServerReconnected
    }
}
