/*
 * Delegate that derives a pair of strings from an entitlement context provider for audit use.
 */
using Unity.Licensing.EntitlementContext;

namespace Unity.Licensing.Client.Audit
{
    public delegate (string, string) UserIdentificationDataProvider(IContextProvider contextProvider);
}
