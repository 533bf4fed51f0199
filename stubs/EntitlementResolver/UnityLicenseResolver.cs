// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver):
// yields the entitlement groups of entitlement licences that are valid now, not revoked and valid
// in the machine's context; the others are listed, with their reasons, as filtered out.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using Unity.Licensing.EntitlementResolver.License;

namespace Unity.Licensing.EntitlementResolver
{
    public class UnityLicenseResolver : IResolver
    {
        readonly ILogger<UnityLicenseResolver> m_Logger;
        readonly List<UnityLicense> m_Licenses;
        readonly IContextValidator m_ContextValidator;
        readonly HashSet<string> m_RevokedIdentifiers;

        public UnityLicenseResolver(ILogger<UnityLicenseResolver> logger, List<UnityLicense> licenses, IContextValidator contextValidator)
        {
            m_Logger = logger;
            m_Licenses = licenses;
            m_ContextValidator = contextValidator;
            m_RevokedIdentifiers = new HashSet<string>(
                licenses.SelectMany(license => license.Revocations ?? new List<Revocation>())
                    .Select(revocation => revocation.EntitlementGroupId)
                    .Where(id => id != null),
                StringComparer.Ordinal);
        }

        public IEnumerable<IEntitlementGroup> GetAllEntitlementGroups()
        {
            var now = DateTime.UtcNow;
            return AllGroups().Where(group => GetErrors(group, now).Count == 0).ToList();
        }

        /// <summary>The groups not yielded now; each carries the reasons in its validation errors.</summary>
        public IEnumerable<IEntitlementGroup> FilteredOutEntitlementGroups
        {
            get
            {
                var now = DateTime.UtcNow;
                var filteredOut = new List<IEntitlementGroup>();
                foreach (var group in AllGroups())
                {
                    var errors = GetErrors(group, now);
                    if (errors.Count == 0)
                    {
                        continue;
                    }

                    foreach (var error in errors.Where(error => !group.ValidationErrors.Contains(error)))
                    {
                        group.ValidationErrors.Add(error);
                    }

                    m_Logger?.LogDebug("Entitlement group {Identifier} from {Path} is filtered out: {Errors}",
                        group.Identifier, group.Path, string.Join(", ", errors));
                    filteredOut.Add(group);
                }

                return filteredOut;
            }
        }

        IEnumerable<EntitlementGroup> AllGroups()
        {
            return m_Licenses.SelectMany(license => license.EntitlementGroups ?? new List<EntitlementGroup>());
        }

        List<EntitlementGroupError> GetErrors(EntitlementGroup group, DateTime now)
        {
            var errors = new List<EntitlementGroupError>();
            if (group.Identifier != null && m_RevokedIdentifiers.Contains(group.Identifier))
            {
                errors.Add(EntitlementGroupError.Revoked);
            }

            if (group.ValidFrom.HasValue && group.ValidFrom.Value > now)
            {
                errors.Add(EntitlementGroupError.NotStartedEntitlementGroup);
            }

            if (group.ValidTo.HasValue && group.ValidTo.Value <= now)
            {
                errors.Add(EntitlementGroupError.ExpiredEntitlementGroup);
            }

            if (group.UpdateDate.HasValue && group.UpdateDate.Value <= now)
            {
                errors.Add(EntitlementGroupError.ExpiredUpdatedDate);
            }

            if (!m_ContextValidator.GetContextValidation(group).IsSatisfied)
            {
                errors.Add(EntitlementGroupError.ServerError);
            }

            return errors;
        }
    }
}
