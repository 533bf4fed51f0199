/*
 * Handler invoked with the resolver provider, the list of entitlement group changes and the active
 * transaction.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Unity.Licensing.Client.Extensions;

namespace Unity.Licensing.Client.Services.EntitlementResolverUpdateHandlers
{
    public interface IEntitlementResolverProviderUpdateHandler
    {
        /// <summary>
        /// Its arguments match those carried by IEntitlementResolverProvider.OnResolverChanged,
        /// plus the provider itself.
        /// </summary>
        Task Handle(IEntitlementResolverProvider entitlementResolverProvider, IList<EntitlementGroupChangeDetails> changes, ITransaction transaction);
    }
}
