/*
 * Keeps one composite license resolver built from local license files and rebuilds it whenever the
 * licenses directories change. UpdateResolver either builds the resolver from mapped ULF and XML
 * licenses or takes a supplied one, then diffs the resulting entitlement groups against the
 * previous load to raise events, analytics and hub notifications. Licenses that fail any
 * registered filter are kept aside in FilteredOut so callers still see them. The first successful
 * update starts a thread that sets up directory watchers, and their change events call back into
 * UpdateResolver with the default paths. A static lock serialises rebuilds with the watchers'
 * change checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Analytics.Utils;
using Unity.Licensing.Client.Configuration.PathProviders;
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.Client.Services.Notification;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.EntitlementResolver.Ulf;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Ipc.Notifications;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.FileSystem;
using Unity.Licensing.Client.Analytics;
using ErrorUtils = Unity.Licensing.Client.Analytics.Utils.ErrorUtils;

namespace Unity.Licensing.Client.Services
{
    public sealed partial class EntitlementResolverProvider : IEntitlementResolverProvider, IDisposable
    {
        /// <summary>
        /// Static, so resolver rebuilds and change checks are serialised across every instance, not
        /// just this one.
        /// </summary>
        static readonly object k_ResolverLock = new object();
        /// <summary>
        /// Static guard making sure only one thread at a time runs the watcher setup in
        /// InitWatchers.
        /// </summary>
        static readonly object k_WatchersLock = new object();
        readonly ILoggerFactory m_LoggerFactory;
        readonly ILogger<EntitlementResolverProvider> m_Logger;
        /// <summary>
        /// Every filter here must return success for a license to be used; starts with
        /// DefaultFilter and grows through AddLicenseFilter.
        /// </summary>
        IList<Func<UnityLicense, Result>> m_Filters;
        readonly IFileSystem m_FileSystem;
        readonly IContextValidator m_ContextValidator;
        readonly IRunningOptions m_RunningOptions;
        readonly LicenseFilesMapper m_LicenseFilesMapper;
        DirectoryWatcher m_UlfWatcher;
        DirectoryWatcher m_CommonEntitlementWatcher;
        DirectoryWatcher m_UserEntitlementWatcher;

        /// <summary>
        /// Entitlement groups seen at the end of the previous update, used as the baseline for the
        /// next diff; replaced on each update.
        /// </summary>
        IList<IEntitlementGroup> m_LastLoadedEntitlementGroups;
        readonly INotificationHub m_NotificationHub;

        /// <summary>
        /// True at construction unless file watching is disabled; InitWatchers clears it after its
        /// first attempt, so watchers are set up at most once.
        /// </summary>
        internal bool ShouldInitWatchers { get; private set; }

        /// <summary>
        /// Groups excluded from the resolver: unmapped license files, licenses rejected by filters
        /// and groups the resolver itself drops. Replaced on each file-based rebuild.
        /// </summary>
        internal IReadOnlyCollection<IEntitlementGroup> FilteredOut { get; private set; }  = new List<IEntitlementGroup>();

        public EntitlementResolverProvider(
            ILoggerFactory loggerFactory,
            IFileSystem fileSystem,
            LicenseFilesMapper licenseFilesMapper,
            IContextValidator contextValidator,
            IRunningOptions runningOptions,
            INotificationHub notificationHub = null)
        {
            m_LoggerFactory = loggerFactory;
            m_Logger = loggerFactory.CreateLogger<EntitlementResolverProvider>();

            m_FileSystem = fileSystem;
            m_ContextValidator = contextValidator;
            m_LicenseFilesMapper = licenseFilesMapper;
            m_RunningOptions = runningOptions;

            m_Filters = new List<Func<UnityLicense, Result>>();
            // The default filter is registered first, so it always runs before any filter added
            // later.
            AddLicenseFilter(DefaultFilter);
            ShouldInitWatchers = !m_RunningOptions.DisableFileWatcher;

            m_NotificationHub = notificationHub;

            if (m_RunningOptions.DisableFileWatcher)
            {
                m_Logger.LogWarning("File watchers are disabled via `disable-file-watcher` CLI option or `UNITY_LICENSING_DISABLE_FILE_WATCHER` env var");
            }
        }

        /// <summary>
        /// The default license filter.
        /// Standard licenses without revocations are filtered out when one of their entitlement groups
        /// has expired, has an expired update date or has not started yet.
        /// </summary>
        public static Result DefaultFilter(
            UnityLicense unityLicense)
        {
            // Only Standard licenses are checked; any other type passes unconditionally.
            if (unityLicense.LicenseType != LicenseType.Standard)
            {
                return Result.Ok();
            }

            var hasRevocations = unityLicense.Revocations.Any();

            // A license carrying revocations is kept even if all its groups are out of date, so
            // the revocations still reach the resolver.
            if (hasRevocations)
            {
                return Result.Ok();
            }

            // Checks run in a fixed order and the first match wins: a group that is both expired
            // and not yet started reports ExpiredEntitlementGroup.
            if (unityLicense.EntitlementGroups
                .Any(group => group.IsEndDateExpired()))
            {
                return Result.Fail(EntitlementGroupError.ExpiredEntitlementGroup.ToString());
            }

            if (unityLicense.EntitlementGroups
                .Any(group => group.IsUpdateDateExpired()))
            {
                return Result.Fail(EntitlementGroupError.ExpiredUpdatedDate.ToString());
            }

            // Example: a group with ValidFrom set to tomorrow and no other problem fails here with
            // NotStartedEntitlementGroup; a null ValidFrom never fails this check.
            if (unityLicense.EntitlementGroups
                .Any(group => group.ValidFrom.HasValue
                              && group.ValidFrom.Value > DateTime.UtcNow))
            {
                return Result.Fail(EntitlementGroupError.NotStartedEntitlementGroup.ToString());
            }

            return Result.Ok();
        }

        public IResolver Resolver { get; set; }

        public IEnumerable<IEntitlementGroup> GetAllEntitlementGroupsDetails(
            )
        {
            // Before the first successful update there is no resolver, so callers get an empty
            // sequence rather than an exception.
            if (Resolver is null)
            {
                return Enumerable.Empty<IEntitlementGroup>();
            }

            // compute validation errors on all entitlement groups, such as ServerError
            var entitlementGroups = Resolver.GetAllEntitlementGroups().ToList();

            // Validation errors are computed only for groups held by the resolver; filtered-out
            // groups keep the errors attached when they were rejected.
            foreach (var entitlementGroup in entitlementGroups)
            {
                m_ContextValidator.ComputeValidationErrors(entitlementGroup);
            }

            // Filtered-out groups are appended after the live ones, so details include licenses
            // that were loaded but not used.
            return entitlementGroups.Concat(FilteredOut);
        }

        public void AddLicenseFilter(Func<UnityLicense, Result> filter)
        {
            m_Filters.Add(filter);
        }

        /// <summary>Updates the resolver by loading licenses from the specified license files or by using a pre-built
        /// resolver.</summary>
        /// <param name="licenseFiles">Collection of license file paths to be loaded. If not specified, the default
        /// license file paths defined in <see cref="PathProviderUtility.DefaultLicenseFilePaths"/> will be used.
        /// </param>
        /// <param name="resolver">Optional pre-built resolver instance. If provided, <paramref name="licenseFiles"/>
        /// are ignored.</param>
        /// <returns>A result indicating the success or failure of the update operation.</returns>
        public Result UpdateResolver(
            IEnumerable<string> licenseFiles = null,
            IResolver resolver = null)
        {
            try
            {
                lock(k_ResolverLock)
                {
                    // A supplied resolver replaces the current one as is; FilteredOut keeps
                    // whatever the previous file-based build left there.
                    if (resolver is null)
                    {
                        BuildResolvers(licenseFiles);
                    }
                    else
                    {
                        Resolver = resolver;
                    }
                    
                    // Runs inside the lock so the diff baseline and the resolver it was computed
                    // from stay consistent with concurrent rebuilds.
                    SendAnalyticsAndNotifications();
                }

                if (ShouldInitWatchers)
                {
                    // Watcher setup runs on its own thread outside the resolver lock; InitWatchers
                    // re-checks the flag under its own lock, so overlapping updates start at most
                    // one setup.
                    new Thread(InitWatchers).Start();
                }
            }
            catch (Exception e)
            {
                // Any exception from building or notifying becomes a failed Result; the previous
                // Resolver and FilteredOut stay in place because they are assigned only at the end
                // of a build.
                m_Logger.LogError(e, $"An error occurred while building resolver: {e.Message}");
                return Result.Fail(e.Message);
            }

            return Result.Ok();
        }
        
        public event Action<List<EntitlementGroupChangeReason>> OnResolverUpdated;

        void SendAnalyticsAndNotifications()
        {
            // Includes filtered-out groups, so the diff also reports groups that dropped out of
            // the resolver.
            var updatedEntitlementGroups = 
                GetAllEntitlementGroupsDetails().ToList();

            var changes = updatedEntitlementGroups
                .Diff(m_LastLoadedEntitlementGroups)
                .ToList();

            // The event is raised only when the diff found at least one change.
            if (changes.Any())
            {
                NotifyResolverUpdated(changes);
            }

            var updateNotificationDetails = new List<LicenseUpdateNotificationDetails>();
            var licenseExpiredNotificationDetails = new List<LicenseExpiredNotificationDetails>();

            foreach (var changeDetails in changes)
            {
                foreach (var entitlementGroup in changeDetails.EntitlementGroups)
                {
                    // Analytics and notifications are decided separately per group: a group can
                    // produce analytics, a notification, both or neither.
                    if (ShouldSendAnalytics(changeDetails))
                    {
                        // Binding errors are reported only for groups flagged with ServerError
                        // whose context is invalid or lacks key support.
                        if (entitlementGroup.ValidationErrors?.Contains(EntitlementGroupError.ServerError) ?? false)
                        {
                            var contextValidation = m_ContextValidator.GetContextValidation(entitlementGroup);

                            if (contextValidation.NoLicenseContextKeySupported || contextValidation.IsValid is false)
                            {
                                LicensingClientAnalytics.SendBindingErrors(contextValidation);
                            }
                        }

                        LicensingClientAnalytics.SendEntitlementGroupLoadedEvent(entitlementGroup, changeDetails.ChangeReason);
                    }

                    // Expired notifications take precedence; a group gets at most one notification
                    // per change entry.
                    if (ShouldSendLicenseExpiredNotification(changeDetails.ChangeReason, entitlementGroup.LicenseType))
                    {
                        var detail = new LicenseExpiredNotificationDetails
                        {
                            EntitlementGroupId = entitlementGroup.Identifier,
                            ProductName = entitlementGroup.ProductName,
                            Reason = changeDetails.ChangeReason.ToString("G"),
                            EndDate = changeDetails.ChangeReason == EntitlementGroupChangeReason.EntitlementGroupEndDateExpired 
                                ? entitlementGroup.ValidTo.Value.ToIso()
                                : entitlementGroup.UpdateDate.Value.ToIso()
                        };

                        licenseExpiredNotificationDetails.Add(detail); 
                    }
                    else if (ShouldSendLicenseUpdateNotification(changeDetails))
                    {
                        var detail = new LicenseUpdateNotificationDetails()
                        {
                            EntitlementGroupId = entitlementGroup.Identifier,
                            ProductName = entitlementGroup.ProductName,
                            UpdateType = changeDetails.ChangeType.ToString("G"),
                            Reason = changeDetails.ChangeReason.ToString("G")
                        };
                        updateNotificationDetails.Add(detail);
                    }
                }
            }

            if (updateNotificationDetails.Any() || licenseExpiredNotificationDetails.Any())
            {
                // Notifications are sent on the thread pool, so the resolver lock is not held
                // while the hub delivers them; the lists are new per call and not touched
                // afterwards.
                Task.Run(() =>
                {
                    if (m_NotificationHub is null)
                    {
                        m_Logger.LogWarning("Notifications hub is not initialized. LicenseUpdateNotification notification will not be sent.");
                        return;
                    }

                    if (updateNotificationDetails.Any())
                    {
                        m_NotificationHub.SendNotification(new LicenseUpdateNotification
                        {
                            Details = updateNotificationDetails.ToArray()
                        });
                    }

                    if (licenseExpiredNotificationDetails.Any())
                    {
                        m_NotificationHub.SendNotification(new LicenseExpiredNotification
                        {
                            Details = licenseExpiredNotificationDetails.ToArray()
                        });
                    }
                });
            }

            // Stored last, so the next update diffs against exactly the groups examined here.
            m_LastLoadedEntitlementGroups = updatedEntitlementGroups;
        }

        void BuildResolvers(
            IEnumerable<string> licenseFiles = null)
        {
            var filteredOut = new List<IEntitlementGroup>();
            // An empty sequence is treated like null, falling back to the default license paths.
            if (licenseFiles is null || licenseFiles.Any() is false)
            {
                licenseFiles = PathProviderUtility.DefaultLicenseFilePaths;
            }

            var result = m_LicenseFilesMapper.MapLicenseFilesToResult(licenseFiles, false);
            // Files the mapper could not turn into licenses become InvalidEntitlementGroup
            // entries, so they still show up in the details.
            filteredOut.AddRange(result.NotMappedLicenses.Select(x => new InvalidEntitlementGroup(x.Key, x.Value)));

            m_Logger.LogInformation("Rebuilding resolvers from local files:  {LicenseFiles}", licenseFiles);

            var stopwatch = Stopwatch.StartNew();

            var resolver = new CompositeResolver();

            // The ULF resolver is added on every build, even when no ULF license was mapped.
            var ulfResolver = BuildUlfResolver(result.UlfLicense);
            resolver.ChildResolvers.Add(ulfResolver);

            // Returns null when no license passes the filters; the composite then holds only the
            // ULF resolver.
            var unityLicenseResolver = BuildResolver(result.Licenses, m_Filters, filteredOut);

            if (unityLicenseResolver != null)
            {
                resolver.ChildResolvers.Add(unityLicenseResolver);
            }

            m_Logger.LogInformation(
                "Processed {ProcessedLicenseCount} license files in {stopwatch.Elapsed}",
                result.Licenses.Count + (result.UlfLicense != null ? 1 : 0),
                stopwatch.Elapsed);

            // Both properties are assigned only after everything above succeeded, so a failure
            // mid-build leaves the previous state untouched.
            Resolver = resolver;
            FilteredOut = filteredOut;
        }

        UlfLicenseResolver BuildUlfResolver(UlfLicense ulfLicense)
        {
            if (ulfLicense is not null)
            {
                m_Logger.LogInformation("Processing ULF license {UlfLicense.Path}", ulfLicense.Path);

                if (ulfLicense.IsInGracePeriod())
                {
                    // The grace period end shown to the user is seven days after StopDate; the
                    // value is only used for this warning.
                    var endDateTime = ulfLicense.StopDate.Value.AddDays(7);
                    m_Logger.LogWarning("License {SerialMasked} is in grace period. Renew before {EndDate:s} to continue working without interruption",
                        ulfLicense.SerialMasked,
                        endDateTime);
                }
            }

            // Built even for a null ULF license, so the composite always holds a ULF child.
            return new UlfLicenseResolver(ulfLicense, m_ContextValidator);
        }

        public UnityLicenseResolver BuildResolver(
            IEnumerable<UnityLicense> licenses,
            IList<Func<UnityLicense, Result>> filters,
            List<IEntitlementGroup> filteredOut)
        {
            var applicableLicences = new List<UnityLicense>();

            foreach (var unityLicense in licenses)
            {
                m_Logger.LogInformation("Processing license {UnityLicense.Path}", unityLicense.Path);

                // All filters run for each license, with no stop at the first failure, so every
                // failure reason is collected.
                var filtererResults = filters.Select(x => x.Invoke(unityLicense)).ToList();

                if (filtererResults.All(x => x.Success))
                {
                    applicableLicences.Add(unityLicense);
                }
                else
                {
                    // Example: with the default filter and one custom filter, if only the custom
                    // one fails, errors holds one entry and the license's groups are tagged with
                    // it.
                    var errors = filtererResults.Where(x => !x.Success).Select(x => x.Error)?.ToList();
                    AddValidationErrorToEntitlementGroup(unityLicense, errors);
                    // A rejected license is excluded as a whole: all its groups move to
                    // filteredOut, not just the offending ones.
                    filteredOut.AddRange(unityLicense.EntitlementGroups);
                    m_Logger.LogWarning("Ignoring license: this license does not contain any currently valid entitlement nor any revocation ({Errors})", errors);
                }
            }

            if (applicableLicences.Count == 0)
            {
                m_Logger.LogDebug(
                    "Found no valid unity license files, skipping resolver: {ResolverType}",
                    nameof(UnityLicenseResolver));
                return null;
            }

            var resolver = new UnityLicenseResolver(
                m_LoggerFactory.CreateLogger<UnityLicenseResolver>(),
                applicableLicences,
                m_ContextValidator);

            // Groups the resolver rejects on its own are merged into the same list the caller
            // passed in.
            filteredOut.AddRange(resolver.FilteredOutEntitlementGroups);
            return resolver;
        }
        
        private static void AddValidationErrorToEntitlementGroup(
            UnityLicense license, List<string> errors)
        {
            // license => validationErrors
            foreach (var entitlementGroup in license.EntitlementGroups)
            {
                foreach (var error in errors)
                {
                    // Errors are carried as strings by Result; if a string doesn't name an
                    // EntitlementGroupError member, the default enum value is added instead.
                    Enum.TryParse<EntitlementGroupError>(error, out var enumError);

                    entitlementGroup.ValidationErrors.Add(enumError);
                }
            }
        }

        void InitWatchers()
        {
            lock (k_WatchersLock)
            {
                // Re-checked under the lock because several update threads may have been started
                // before the first one finished.
                if (ShouldInitWatchers is false)
                {
                    return;
                }

                try
                {
                    m_UlfWatcher = InitDirectoryWatcher(UnityPaths.UnityCommonDirectory, "*.ulf");
                    m_CommonEntitlementWatcher = InitDirectoryWatcher(Path.Combine(UnityPaths.UnityCommonDirectory, "licenses"), "*.xml");
                    // Three watchers cover ULF files in the common directory and XML licenses in
                    // the common and user licenses subdirectories; any of them may stay null.
                    m_UserEntitlementWatcher = InitDirectoryWatcher(Path.Combine(UnityPaths.UnityUserDirectory, "licenses"), "*.xml");
                }
                catch (Exception e)
                {
                    m_Logger.LogError(e, "Exception while initializing file watchers:{Message}", e.Message);
                }
                finally
                {
                    // Cleared even when setup throws, so a failed attempt is not retried on later
                    // updates.
                    ShouldInitWatchers = false;
                }
            }

        }
        
        static bool ShouldSendAnalytics(EntitlementGroupChangeDetails entitlementGroupChangeDetails)
        {
            var changeReason = entitlementGroupChangeDetails.ChangeReason;
            // Decides which change reasons are reported as entitlement-group-loaded analytics;
            // other reasons produce no analytics here.
            return changeReason is
                EntitlementGroupChangeReason.FirstResolverLoad or
                EntitlementGroupChangeReason.ImmediateLicenseExpiration or
                EntitlementGroupChangeReason.EntitlementGroupCountChanged or
                EntitlementGroupChangeReason.EntitlementGroupPropertyValueChanged or
                EntitlementGroupChangeReason.EntitlementGroupResetPropertyValueChanged or
                EntitlementGroupChangeReason.EntitlementGroupBorrowedAutomaticallyCountChanged or
                EntitlementGroupChangeReason.EntitlementGroupBorrowStartedCountChanged or
                EntitlementGroupChangeReason.EntitlementGroupBorrowExtendedCountChanged or
                EntitlementGroupChangeReason.EntitlementGroupBorrowFailedCountChanged;
        }

        static bool ShouldSendLicenseUpdateNotification(
            EntitlementGroupChangeDetails changeDetails)
        {
            var changeReason = changeDetails.ChangeReason;

            // Only date changes and a server reconnect produce a license update notification.
            return changeReason is EntitlementGroupChangeReason.EntitlementGroupValidToChanged
                or EntitlementGroupChangeReason.EntitlementGroupValidFromChanged
                or EntitlementGroupChangeReason.EntitlementGroupUpdateDateChanged
                or EntitlementGroupChangeReason.LicenseServerReconnected;
        }

        static bool ShouldSendLicenseExpiredNotification(
            EntitlementGroupChangeReason changeReason, LicenseType? licenseType)
        {
            // Only end-date or update-date expiry on a Standard license qualifies; a missing
            // license type never does.
            if ((changeReason is EntitlementGroupChangeReason.EntitlementGroupEndDateExpired
                || changeReason is EntitlementGroupChangeReason.EntitlementGroupUpdateDateExpired)
                && licenseType.HasValue)
            {
                return licenseType.Value is LicenseType.Standard;
            }

            return false;
        }

        DirectoryWatcher InitDirectoryWatcher(string dir, string filter)
        {
            var label = Path.Combine(dir, filter);
            // A missing directory is skipped with a debug log and no watcher, rather than being
            // created.
            if (Directory.Exists(dir) is false)
            {
                m_Logger.LogDebug("Skipping directory watcher for: {Label}. Directory doesn't exist", label);
                return null;
            }

            try
            {
                m_Logger.LogDebug("Starting directory watcher: {Label}", label);
                var watcher = new DirectoryWatcher(m_FileSystem, dir, filter);
                // Every watcher reports into OnLicenseDirUpdate, so changes in any watched
                // directory trigger the same reload check.
                watcher.OnDirectoryUpdate += OnLicenseDirUpdate;
                return watcher;
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Unable to start directory watcher for: {Label}", label);
            }

            return null;
        }

        void OnLicenseDirUpdate(object sender, DirectoryUpdateEventArgs directoryUpdateEventArgs)
        {
            // Yields the rest of the time slice before comparing timestamps.
            Thread.Yield();
            if (NeedUpdate(directoryUpdateEventArgs))
            {
                m_Logger.LogInformation("License file change detected. Reloading the resolver");
                // Called without arguments, so a watcher-triggered reload always uses the default
                // license paths, not files passed to an earlier update.
                UpdateResolver();
            }
            else
            {
                m_Logger.LogDebug("License file change detected but all files are up to date. Skipping resolver reload");
            }
        }

        bool NeedUpdate(DirectoryUpdateEventArgs directoryUpdateEventArgs)
        {
            // Holds the resolver lock so the timestamps are read from a resolver that isn't being
            // replaced at the same moment.
            lock (k_ResolverLock)
            {
                var updateTimes = new Dictionary<string, DateTime>();
                
                foreach (var group in Resolver.GetAllEntitlementGroups())
                {
                    // Groups from the same file share a path, so the map keeps one timestamp per
                    // loaded file.
                    updateTimes[group.Path] = group.LastUpdateTime;
                }
                
                // Check adds
                foreach (var added in directoryUpdateEventArgs.AddedFiles)
                {
                    // Example: a file loaded with LastUpdateTime 10:00 and now written at 10:05
                    // triggers a reload; an unknown path always does.
                    if (updateTimes.TryGetValue(added.FullName, out var lastWrite) is false || lastWrite < added.LastWriteTimeUtc)
                    {
                        return true;
                    }

                    m_Logger.LogDebug("Ignoring added file: {AddedFile}: already loaded latest version", added);
                }

                // Check deletes

                if (directoryUpdateEventArgs.DeletedFiles.Any(deletedFile => updateTimes.ContainsKey(deletedFile)))
                {
                    return true;
                }

                // Check updates
                foreach (var updated in directoryUpdateEventArgs.UpdateFiles)
                {
                    if (updateTimes.TryGetValue(updated.FullName, out var lastWrite) is false || lastWrite < updated.LastWriteTimeUtc)
                    {
                        return true;
                    }

                    m_Logger.LogDebug("Ignoring updated file: {UpdateFile}: already loaded latest version", updated);
                }

                // Reached only when every reported file is already loaded at its latest write time
                // and no loaded file was deleted.
                return false;
            }
        }

        void NotifyResolverUpdated(IList<EntitlementGroupChangeDetails> changes)
        {
            try
            {
                // Subscribers receive only the change reasons, in diff order, not the groups
                // themselves.
                OnResolverUpdated?.Invoke(changes.Select(x => x.ChangeReason).ToList());
            }
            catch (Exception e)
            {
                // Subscriber exceptions are logged and swallowed so analytics and notifications
                // for the update still go out.
                m_Logger.LogError(e, $"An error occurred while notifying resolver updated: {e.Message}");
            }
        }

        public void Dispose()
        {
            // Watchers stay null when file watching is disabled, setup failed or a directory was
            // missing, hence the null checks.
            m_UlfWatcher?.Dispose();
            m_CommonEntitlementWatcher?.Dispose();
            m_UserEntitlementWatcher?.Dispose();
        }
    }
}
