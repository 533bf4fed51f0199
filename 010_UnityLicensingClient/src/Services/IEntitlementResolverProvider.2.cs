/*
 * Owns the entitlement resolver and its license filters, lists entitlement group details and
 * reports resolver changes together with the transaction that caused them. Updates are opened
 * through BeginTransaction, whose source tags whether an update or return license operation
 * triggered it.
 */
using System;
using System.Collections.Generic;
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services
{
    public interface IEntitlementResolverProvider : IDisposable
    {
        IResolver Resolver { get; }

        /// <summary>
        /// Each filter returns a Result for a license, letting callers exclude licenses from
        /// resolution.
        /// </summary>
        void AddLicenseFilter(Func<UnityLicense, Result> filter);

        IEnumerable<IEntitlementGroup> GetAllEntitlementGroupsDetails();

        event Action<IList<EntitlementGroupChangeDetails>, ITransaction> OnResolverChanged;

        /// <summary>
        /// All parameters are optional: null license files and resolver, Unknown source and a
        /// timeout of 0 ms when not given.
        /// </summary>
        ITransaction BeginTransaction(
            IEnumerable<string> licenseFiles = null,
            IResolver resolver = null,
            UpdateResolverSource source = UpdateResolverSource.Unknown,
            int timeoutMs = 0);
    }
}
