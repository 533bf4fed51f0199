// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// the reasons an entitlement group is not usable.
namespace Unity.Licensing.EntitlementResolver
{
    public enum EntitlementGroupError
    {
        ExpiredEntitlementGroup,
        ExpiredUpdatedDate,
        NotStartedEntitlementGroup,
        /// <summary>The group's required context does not hold on this machine.</summary>
        ServerError,
        NoLeaseToken,
        InvalidLicenseType,
        TokenInactive,
        Expired,
        /// <summary>The licence file could not be read or its signature did not verify.</summary>
        InvalidLicenseFile,
        /// <summary>A licence of the same resolver revokes the group.</summary>
        Revoked
    }
}
