// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Ulf):
// yields the ULF licence's entitlement group while it is valid and its machine bindings match.
using System;
using System.Collections.Generic;

namespace Unity.Licensing.EntitlementResolver.Ulf
{
    public class UlfLicenseResolver : IResolver
    {
        readonly UlfLicenseEntitlementGroup m_EntitlementGroup;
        readonly IContextValidator m_ContextValidator;

        /// <param name="license">The ULF licence, or null when there is none.</param>
        public UlfLicenseResolver(UlfLicense license, IContextValidator contextValidator)
        {
            m_EntitlementGroup = license is null ? null : new UlfLicenseEntitlementGroup(license);
            m_ContextValidator = contextValidator;
        }

        public IEnumerable<IEntitlementGroup> GetAllEntitlementGroups()
        {
            if (m_EntitlementGroup != null
                && m_EntitlementGroup.IsValidAt(DateTime.UtcNow)
                && m_ContextValidator.IsValidInContext(m_EntitlementGroup))
            {
                return new IEntitlementGroup[] { m_EntitlementGroup };
            }

            return Array.Empty<IEntitlementGroup>();
        }
    }
}
