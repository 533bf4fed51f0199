/*
 * Contract for auditing an entitlement request, taking the machine and pipe context, the requested
 * entitlement, whether it is a licensed package, whether it was granted and the group id.
 */
using Unity.Licensing.Client.Communication;
using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.Client.Audit
{
    public interface IAuditService
    {
        void AuditEntitlementRequest(IContextProvider context, IPipeContext pipeContext, string requestedEntitlement, bool isLicensedPackage, bool hasBeenGranted, string entitlementGroupId);
    }
}
