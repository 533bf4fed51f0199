// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// a resolver yields the entitlement groups in force; the composite joins several of them.
using System.Collections.Generic;
using System.Linq;

namespace Unity.Licensing.EntitlementResolver
{
    public interface IResolver
    {
        IEnumerable<IEntitlementGroup> GetAllEntitlementGroups();
    }

    public class CompositeResolver : IResolver
    {
        public List<IResolver> ChildResolvers { get; } = new List<IResolver>();

        public IEnumerable<IEntitlementGroup> GetAllEntitlementGroups()
        {
            return ChildResolvers.SelectMany(resolver => resolver.GetAllEntitlementGroups()).ToList();
        }
    }
}
