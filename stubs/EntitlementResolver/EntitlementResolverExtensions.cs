// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// the date rules of entitlement groups and the activity of a resolver.
using System;
using System.Linq;

namespace Unity.Licensing.EntitlementResolver
{
    public static class EntitlementResolverExtensions
    {
        /// <summary>True when the group has an end date and it is not after now (UTC).</summary>
        public static bool IsEndDateExpired(this IEntitlementGroup group)
        {
            return group.ValidTo.HasValue && group.ValidTo.Value <= DateTime.UtcNow;
        }

        /// <summary>True when the group has an update date and it is not after now (UTC).</summary>
        public static bool IsUpdateDateExpired(this IEntitlementGroup group)
        {
            return group.UpdateDate.HasValue && group.UpdateDate.Value <= DateTime.UtcNow;
        }

        /// <summary>
        /// True when the group has started at <paramref name="time"/> (no start date counts as started)
        /// and neither its end date nor its update date has been reached.
        /// </summary>
        public static bool IsValidAt(this IEntitlementGroup group, DateTime time)
        {
            return (!group.ValidFrom.HasValue || group.ValidFrom.Value <= time)
                   && (!group.ValidTo.HasValue || time < group.ValidTo.Value)
                   && (!group.UpdateDate.HasValue || time < group.UpdateDate.Value);
        }

        public static bool IdentifierEquals(this IEntitlementGroup group, string identifier)
        {
            return string.Equals(group.Identifier, identifier, StringComparison.Ordinal);
        }

        /// <summary>True when the resolver yields at least one group that is valid now.</summary>
        public static bool IsCurrentlyActive(this IResolver resolver)
        {
            var now = DateTime.UtcNow;
            return resolver != null && resolver.GetAllEntitlementGroups().Any(group => group.IsValidAt(now));
        }
    }
}
