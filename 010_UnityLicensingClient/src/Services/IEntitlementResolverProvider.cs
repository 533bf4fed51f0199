/*
 * Holds the current entitlement resolver and can rebuild it from license files or a supplied
 * resolver. It accepts license filters, lists group details and raises an event with the reasons
 * groups changed.
 */
using System.Collections.Generic;
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services
{
    public interface IEntitlementResolverProvider : IDisposable
    {
        IResolver Resolver { get; }

        void AddLicenseFilter(Func<UnityLicense, Result> filter);
        IEnumerable<IEntitlementGroup> GetAllEntitlementGroupsDetails();
        /// <summary>
        /// Both arguments are optional, and the Result reports the outcome.
        /// </summary>
        Result UpdateResolver(IEnumerable<string>? licenseFiles = null, IResolver? resolver = null);

        /// <summary>
        /// Each notification carries a list of change reasons.
        /// </summary>
        event Action<List<EntitlementGroupChangeReason>> OnResolverUpdated;
    }
}
