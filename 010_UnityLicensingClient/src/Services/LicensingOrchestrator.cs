/*
 * Coordinates license leases for a local licensing client, from pipe session events through lease
 * acquisition, return and renewal to rebuilding the entitlement resolver. TryInitialize must run
 * first: it registers FloatingLicenseIncludeFilter with the resolver provider and sets
 * IsFloatingLicensingEnabled, which the filter and EnsureLicense read. A completed client
 * handshake acquires a floating lease when no tracked lease is active, replicates license files
 * and rebuilds the resolver, and the filter then decides which floating and borrow license files
 * the resolver loads. Each TrackedLease carries its own state, a cross-process queue for floating
 * leases and a renew scheduler; a revocation found while renewing cleans it up and calls
 * EnsureLicense again. When the last handshaken session disconnects, or on disposal, floating
 * leases are returned and files for inactive tokens are cleaned.
 */
namespace Unity.Licensing.Client.Services
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Microsoft.Extensions.Logging;

    using Unity.Licensing.Client.Analytics;
    using Unity.Licensing.Client.Communication;
    using Unity.Licensing.Client.Configuration.PathProviders;
    using Unity.Licensing.Client.Services.Licensing;
    using Unity.Licensing.Client.Services.Replication;
    using Unity.Licensing.EntitlementResolver;
    using Unity.Licensing.EntitlementResolver.License;
    using Unity.Licensing.Server.Shared;
    using Unity.Licensing.Server.Shared.Contracts;

    using LicenseType = Unity.Licensing.EntitlementResolver.License.Xml.Schema.LicenseType;
    using Infrastructure = Unity.Licensing.Infrastructure;

    internal class LicensingOrchestrator : ILicensingOrchestrator, IDisposable
    {
        /// <summary>
        /// Product name passed to the analytics background-process spans, both here and in the
        /// nested TrackedLease.
        /// </summary>
        private const string k_ProductName = "LicensingOrchestrator";

        /// <summary>
        /// Error messages set by TryReturnBorrowLicense, one for each way a borrow return can fail.
        /// </summary>
        public const string ErrorLeaseTokenNotFound = "Lease token not found.";
        public const string ErrorLeaseNotBorrowType = "Lease token is not for a borrow type.";
        public const string ErrorLeaseReturnException = "Exception occurred while returning the lease.";
        public const string ErrorLeaseReturnFailed = "Failed to return lease.";
        
        private readonly ILogger<LicensingOrchestrator> m_Logger;
        private IFloatingLicensingService FloatingLicensingService { get; }
        private readonly IReplicationService m_ReplicationService;
        private readonly IEntitlementResolverProvider m_EntitlementResolverProvider;

        /// <summary>
        /// Keyed by lease token, compared case-insensitively. Entries are deleted only by
        /// RemoveTrackedLease; returned or revoked leases stay in place marked Expired, which is
        /// how ShouldLoadInResolver and GetOrTrackLease recognise them later.
        /// </summary>
        internal readonly IDictionary<string, TrackedLease> m_TrackedLeasesByToken;
        /// <summary>
        /// Used as a set (the byte value is ignored) of every connected pipe session, whether or
        /// not it completed a handshake.
        /// </summary>
        private readonly ConcurrentDictionary<string, byte> m_ActiveSessionIds;
        /// <summary>
        /// Set of sessions that completed a handshake; removing the last one is what triggers the
        /// return of floating leases.
        /// </summary>
        internal readonly ConcurrentDictionary<string, byte> m_ActiveEditorSessionIds;
        private readonly InactiveLicenseFileCleaner m_InactiveLicenseFileCleaner;

        /// <summary>
        /// Static, so Dispose calls are serialized across all orchestrator instances, not just
        /// within one.
        /// </summary>
        private static readonly object k_DisposeLock = new object();

        /// <summary>
        /// Raised after each successful resolver update; the empty starting delegate gives the
        /// invocation in TryUpdateResolver a target even before anything is added.
        /// </summary>
        internal Action OnResolverUpdated = () => { };
        
        /// <summary>
        /// Server codes that BorrowLicenseLease passes through to its caller unchanged; any other
        /// code is reported as 502.
        /// </summary>
        private static readonly HashSet<int> k_HttpStatusCodesToForward = new HashSet<int>
        {
            200,
            201,
            409,
            400,
            408,
            429,
            403
        };

        public LicensingOrchestrator(
            ILogger<LicensingOrchestrator> logger,
            IFloatingLicensingService floatingLicensingService,
            IReplicationService replicationService,
            IEntitlementResolverProvider entitlementResolverProvider,
            InactiveLicenseFileCleaner inactiveLicenseFileCleaner)
        {
            m_Logger = logger;
            FloatingLicensingService = floatingLicensingService ?? throw new ArgumentNullException(nameof(floatingLicensingService));
            m_ReplicationService = replicationService ?? throw new ArgumentNullException(nameof(replicationService));
            m_EntitlementResolverProvider = entitlementResolverProvider ?? throw new ArgumentNullException(nameof(entitlementResolverProvider));
            m_InactiveLicenseFileCleaner = inactiveLicenseFileCleaner;
            // Handshakes, revokes and resolver updates run on different threads.
            m_TrackedLeasesByToken = new ConcurrentDictionary<string, TrackedLease>(StringComparer.OrdinalIgnoreCase);
            m_ActiveSessionIds = new ConcurrentDictionary<string, byte>();
            m_ActiveEditorSessionIds = new ConcurrentDictionary<string, byte>();
            // Every successful resolver rebuild is followed by deleting license files whose tokens
            // GetInactiveLicenseTokens reports.
            OnResolverUpdated += CleanInactiveLicenseFiles;
        }

        private void CleanInactiveLicenseFiles()
        {
            // The token sequence is lazy, so it is evaluated against the tracked leases at the
            // moment the cleaner enumerates it.
            m_InactiveLicenseFileCleaner.Clean(PathProviderUtility.DefaultLicenseFilePaths, GetInactiveLicenseTokens());
        }
        
        /// <summary>
        /// Returns false only when the resolver cannot be rebuilt; failing services just disable
        /// floating licensing and may leave a warning message in errorMessage while the method
        /// still returns true.
        /// </summary>
        public bool TryInitialize(out string errorMessage)
        {
            // The filter must be registered before TryUpdateResolver below, otherwise the first
            // resolver build would load floating and borrow files unfiltered.
            m_EntitlementResolverProvider.AddLicenseFilter(FloatingLicenseIncludeFilter);

            var floatingLicensingServiceIsInitialized = FloatingLicensingService.TryInitialize(out errorMessage);
            if (!floatingLicensingServiceIsInitialized)
            {
                m_Logger.LogWarning("Floating licensing service disabled: {ErrorMessage}", errorMessage);
            }

            var replicationServiceIsInitialized = m_ReplicationService.TryInitialize(out errorMessage);
            if (!replicationServiceIsInitialized)
            {
                m_Logger.LogWarning("Licensing replication disabled: {ErrorMessage}", errorMessage);
            }

            // Floating licensing needs both services; this is set before the resolver update so
            // the filter sees the final value.
            IsFloatingLicensingEnabled = floatingLicensingServiceIsInitialized && replicationServiceIsInitialized;

            // Keeps the replication service's message, because TryUpdateResolver reassigns
            // errorMessage to null on success.
            var serviceErrorMessage = errorMessage;
            if (!TryUpdateResolver(out errorMessage))
            {
                return false;
            }

            // Example: both services fail and no local license is active, so the call returns true
            // but with the service message, signalling a degraded start; in every other successful
            // case errorMessage is null.
            if (!IsFloatingLicensingEnabled && !m_EntitlementResolverProvider.Resolver.IsCurrentlyActive())
            {
                m_Logger.LogWarning("Unable to find valid licenses and remote licensing service is not configured");
                errorMessage = serviceErrorMessage;
            }
            else
            {
                errorMessage = null;
            }

            return true;
        }

        public bool IsFloatingLicensingEnabled { get; private set; }

        /// <summary>
        /// Registers the session as soon as the pipe connects, before any handshake.
        /// </summary>
        public void OnClientConnected(object sender, IPipeHandler pipeHandler)
        {
            m_ActiveSessionIds.TryAdd(pipeHandler.PipeContext.SessionId, byte.MinValue);
        }

        /// <summary>
        /// Blocks the calling thread until EnsureLicense finishes; ConfigureAwait(false) keeps the
        /// awaited continuation off any captured context.
        /// </summary>
        public Infrastructure.Result OnClientHandshakeSuccess(IPipeContext pipeContext)
        {
            m_ActiveEditorSessionIds.TryAdd(pipeContext.SessionId, byte.MinValue);

            return EnsureLicense().ConfigureAwait(false).GetAwaiter().GetResult();
        }

        public void OnClientDisconnected(object sender, IPipeHandler pipeHandler)
        {
            // The span is marked failed whenever no lease return happened, which includes a normal
            // disconnect while other handshaken sessions remain.
            using var gatingSpan = LicensingClientAnalytics.BackgroundProcessSpan(k_ProductName, nameof(OnClientDisconnected));
            m_ActiveSessionIds.TryRemove(pipeHandler.PipeContext.SessionId, out _);

            // This count only drives the log line; lease return depends on the handshaken-session
            // set in TryReturnLicense.
            if (m_ActiveSessionIds.Count == 0)
            {
                m_Logger.LogInformation("Last active session ended.");
            }

            if (!TryReturnLicense(pipeHandler.PipeContext.SessionId))
            {
                gatingSpan.SetExecutionResult(false);
            }
        }

        /// <summary>
        /// Example: handshaken sessions A and B; disconnecting A gives false, disconnecting B
        /// returns the floating leases and gives true. A session that never completed a handshake
        /// also gives false.
        /// </summary>
        public bool TryReturnLicense(string sessionId)
        {
            if (!m_ActiveEditorSessionIds.TryRemove(sessionId, out _))
            {
                return false;
            }

            if (m_ActiveEditorSessionIds.Count == 0)
            {
                ReturnActiveFloatingLeases();

                return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// Only works for a tracked lease of type Borrow; the token lookup ignores case.
        /// </summary>
        public bool TryReturnBorrowLicense(string leaseToken, out string errorMessage)
        {
            if (!m_TrackedLeasesByToken.TryGetValue(leaseToken, out var trackedLease))
            {
                errorMessage = ErrorLeaseTokenNotFound;
                return false;
            }

            if (trackedLease.Lease.LeaseType != LeaseType.Borrow)
            {
                errorMessage = ErrorLeaseNotBorrowType;
                return false;
            }

            try
            {
                // ReturnLease sets TrackingState to Expired on a successful server release and to
                // None otherwise; it does not throw for a refused release, so that case is judged
                // below.
                trackedLease.ReturnLease().ConfigureAwait(false).GetAwaiter().GetResult();
                // Disposes the lease but leaves its entry in the dictionary, still marked with the
                // state ReturnLease set.
                CleanTrackedLease(trackedLease);
            }
            catch (Exception e)
            {
                errorMessage = ErrorLeaseReturnException;
                m_Logger.LogError(e,
                    "Exception caught while trying to return borrow lease with token '{LeaseToken}'. Details: {ErrorMessage}",
                    leaseToken,
                    e.Message);

                return false;
            }

            // Success is read from the tracking state, because ReturnLease reports a refused
            // release only by setting it to None.
            var result = trackedLease.TrackingState == LicenseLeaseState.Expired;
            errorMessage = result ? null : ErrorLeaseReturnFailed;
            return result;
        }

        /// <summary>
        /// Any active tracked lease, borrow or floating, counts as having a license here. Without
        /// floating licensing, or with an active lease, the resolver is just rebuilt.
        /// </summary>
        public async Task<Infrastructure.Result> EnsureLicense()
        {
            var activeFloating = m_TrackedLeasesByToken.Values.Any(trackedLease => trackedLease.IsActive);

            if (IsFloatingLicensingEnabled && !activeFloating)
            {
                m_Logger.LogDebug("Orchestrator acquiring new lease");
                var acquiredLease = await FloatingLicensingService.AcquireFloatingLease();

                // A failed acquisition still rebuilds the resolver, so the returned result
                // reflects only the resolver update and not the acquisition.
                if (!acquiredLease.Success)
                {
                    m_Logger.LogError("Unable to acquire floating license lease");
                    return UpdateResolver();
                }

                var licenseLease = new LicenseLease(acquiredLease.Value, LeaseType.Floating);
                // Tracking starts the lease's cross-process queue, which can in turn schedule its
                // renewals.
                GetOrTrackLease(licenseLease);

                // When replication returns false the resolver is not rebuilt and the method falls
                // through to Ok.
                if (await m_ReplicationService.Replicate())
                {
                    return UpdateResolver();
                }
            }
            else
            {
                return UpdateResolver();
            }

            return Infrastructure.Result.Ok();
        }

        /// <summary>
        /// Wraps TryUpdateResolver as a Result so callers can return it directly.
        /// </summary>
        internal Infrastructure.Result UpdateResolver()
        {
            if (!TryUpdateResolver(out var errorMessage))
            {
                return Infrastructure.Result.Fail(errorMessage);
            }
            return Infrastructure.Result.Ok();
        }

        /// <summary>
        /// Same as UpdateResolver but carries a status code: the given code with the value on
        /// success, the same code with a default value on failure.
        /// </summary>
        private Infrastructure.ResultWithCode<T> UpdateResolverWithCode<T>(int code, T value)
        {
            if (!TryUpdateResolver(out var errorMessage))
            {
                return Infrastructure.Result.Fail<T>(code, errorMessage, default);
            }
            
            return Infrastructure.Result.Ok<T>(value, code);
        }

        /// <summary>
        /// Acquires a borrow lease, tracks it, replicates files, retires any active floating lease,
        /// then rebuilds the resolver. Example: a server failure with code 409 returns Fail(409,
        /// server error); one with 404 returns Fail(502, server error).
        /// </summary>
        public async Task<Infrastructure.ResultWithCode<Server.Shared.Contracts.LicenseLease>> BorrowLicenseLease(int days)
        {
            // Captured before the borrow request so only a floating lease that was active
            // beforehand is retired; only the first match is taken.
            var existingFloating = m_TrackedLeasesByToken.Select(kv=> kv.Value).FirstOrDefault(l => l.Lease.LeaseType == LeaseType.Floating && l.IsActive);

            Infrastructure.ResultWithCode<Server.Shared.Contracts.LicenseLease> acquiredLease;

            try
            {
                acquiredLease = await FloatingLicensingService.AcquireBorrowLease(days);
            }
            catch (Exception e)
            {
                var errorMessage = $"Exception caught while trying to acquire borrow lease for '{days}' days. Details: {e.Message}";
                m_Logger.LogError(e, errorMessage);
                // Exceptions from the service are turned into a 500 result instead of propagating.
                return Infrastructure.Result.Fail<Server.Shared.Contracts.LicenseLease>(500, errorMessage);
            }

            //Forward some server status codes to the client
            var resultCode = k_HttpStatusCodesToForward.Contains(acquiredLease.Code) ? acquiredLease.Code : 502;

            if (!acquiredLease.Success)
            {
                return Infrastructure.Result.Fail<Server.Shared.Contracts.LicenseLease>(resultCode, acquiredLease.Error);
            }

            // The new borrow lease starts with the state the server gave it.
            GetOrTrackLease(new LicenseLease(acquiredLease.Value, LeaseType.Borrow));

            var replicationResult = await m_ReplicationService.Replicate();

            // Runs even when replication failed, so the floating lease is retired whenever the
            // borrow was granted.
            if (existingFloating != null)
            {
                // Marked Expired locally and disposed, without a server call; that makes
                // ShouldLoadInResolver filter its file out and IsToClean report it for file
                // cleanup.
                existingFloating.TrackingState = LicenseLeaseState.Expired;
                CleanTrackedLease(existingFloating);
            }

            if (!replicationResult)
            {
                return Infrastructure.Result.Fail<Server.Shared.Contracts.LicenseLease>(500, "Could not download borrowed license. Please try again later, or contact your administrator if the problem persists.");
            }

            return UpdateResolverWithCode(resultCode, acquiredLease.Value);
        }

        /// <summary>
        /// Licenses other than floating and borrow always pass. Floating and borrow ones need a
        /// lease token and enabled floating licensing; with a group valid now they pass only if
        /// their lease counts as active; with no valid group they pass only when the license has
        /// revocations.
        /// </summary>
        private Infrastructure.Result FloatingLicenseIncludeFilter(UnityLicense unityLicense)
        {
            if (unityLicense.LicenseType != LicenseType.Floating &&
                unityLicense.LicenseType != LicenseType.Borrow)
            {
                return Infrastructure.Result.Ok();
            }

            if (string.IsNullOrWhiteSpace(unityLicense.LeaseToken))
            {
                m_Logger.LogError("{LicenseType:G} license should not have an empty lease token", unityLicense.LicenseType);
                return Infrastructure.Result.Fail(EntitlementGroupError.NoLeaseToken.ToString());
            }

            if (!IsFloatingLicensingEnabled)
            {
                m_Logger.LogInformation("Ignoring license: this license is a '{LicenseType:G}' license but the server information is not found in the configuration", unityLicense.LicenseType);
                return Infrastructure.Result.Fail(EntitlementGroupError.InvalidLicenseType.ToString());
            }

            // If at least one entitlement group is active we keep this license
            if (unityLicense.EntitlementGroups.Any(group => group.IsValidAt(DateTime.UtcNow)))
            {
                switch (unityLicense.LicenseType)
                {
                    case LicenseType.Borrow:
                        {
                            // A borrow file seen for the first time is tracked as Active by
                            // FromUnityLicense and kept; a token already tracked keeps its own
                            // state, so a returned (Expired) borrow is rejected.
                            if (GetOrTrackLeaseFromLicense(unityLicense).IsActive)
                            {
                                return Infrastructure.Result.Ok();
                            }
                            break;
                        }
                    case LicenseType.Floating:
                        // Floating files are never tracked from disk here; they are kept only on
                        // ShouldLoadInResolver's say.
                        if (ShouldLoadInResolver(unityLicense.LeaseToken))
                        {
                            return Infrastructure.Result.Ok();
                        }
                        break;
                }

                m_Logger.LogInformation("Ignoring license: token {LeaseToken} is not marked as active", unityLicense!.LeaseToken);
                return Infrastructure.Result.Fail(EntitlementGroupError.TokenInactive.ToString());
            }


            // Reached only when no entitlement group is valid now.
            if (!unityLicense.Revocations.Any())
            {
                //Forget about that lease as it has expired and is done
                //Revocation could be released midway so not doing that for revocation enabled licenses
                RemoveTrackedLease(unityLicense.LeaseToken);
                m_Logger.LogInformation("Ignoring license: token {unityLicense.LeaseToken}, type {unityLicense.LicenseType:G}. Lease is expired", unityLicense.LeaseToken, unityLicense.LicenseType);
                return Infrastructure.Result.Fail(EntitlementGroupError.Expired.ToString());
            }

            // An expired license that has revocations is still kept.
            return Infrastructure.Result.Ok();
        }

        /// <summary>
        /// Rebuilds the resolver, during which the registered filter runs for each license, then
        /// raises OnResolverUpdated. Exceptions from either step are caught and turned into a
        /// prefixed message and false.
        /// </summary>
        public bool TryUpdateResolver(out string errorMessage)
        {
            errorMessage = null;
            try
            {
                var result = m_EntitlementResolverProvider.UpdateResolver();

                if (result.Success)
                {
                    OnResolverUpdated();
                }
                else
                {
                    errorMessage = result.Error;
                    return false;
                }
            }
            catch (Exception e)
            {
                errorMessage = "An error occurred while updating resolvers: " + e.Message;
                m_Logger.LogError(e, "An error occurred while updating resolvers: {ErrorMessage}", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The order matters: a token marked Expired locally is rejected even if it is still
        /// tracked across processes. Tokens neither expired locally nor tracked across processes
        /// are rejected.
        /// </summary>
        private bool ShouldLoadInResolver(string token)
        {
            if (m_TrackedLeasesByToken.TryGetValue(token, out var info) && info.TrackingState == LicenseLeaseState.Expired)
            {
                m_Logger.LogInformation("{Token} was revoked earlier. Filtered out of resolver", token);
                return false;
            }

            if (CrossProcessFloating.IsTracked(token))
            {
                m_Logger.LogInformation("{Token} is tracked by a licensing client. Load up in resolver", token);
                return true;
            }

            m_Logger.LogInformation("{Token} is unknown. Filtered out of resolver", token);
            return false;
        }

        /// <summary>
        /// Fast lookup without the lock; GetOrTrackLease repeats the lookup under its lock before
        /// creating anything.
        /// </summary>
        private TrackedLease GetOrTrackLeaseFromLicense(UnityLicense license)
        {
            if (m_TrackedLeasesByToken.TryGetValue(license.LeaseToken, out var trackedLease))
            {
                return trackedLease;
            }

            var lease = LicenseLease.FromUnityLicense(license);

            return GetOrTrackLease(lease);
        }

        /// <summary>
        /// Returns the existing entry unless that entry is Expired and the incoming lease is not.
        /// Example: a token revoked earlier (Expired) is handed out again as Active, so a fresh
        /// TrackedLease is started and stored under the same token.
        /// </summary>
        private TrackedLease GetOrTrackLease(LicenseLease lease)
        {
            var token = lease.LeaseToken;

            // One lookup-and-track at a time, so two threads never track the same token twice.
            lock (m_TrackedLeasesByToken)
            {
                if (m_TrackedLeasesByToken.TryGetValue(token, out var trackedLease))
                {
                    if (trackedLease.TrackingState == LicenseLeaseState.Expired && lease.State != LicenseLeaseState.Expired)
                    {
                        var newLease = CreateAndStartTracking(lease);
                        m_TrackedLeasesByToken[token] = newLease;
                        return newLease;
                    }

                    return trackedLease;
                }

                var createdLease = CreateAndStartTracking(lease);
                // Add throws on an existing key; the check above, made under the same lock, rules
                // that out for callers of this method.
                m_TrackedLeasesByToken.Add(token, createdLease);

                return createdLease;
            }
        }

        /// <summary>
        /// Extends the shared lease contract with a local lease type; only floating leases are
        /// auto-renewable.
        /// </summary>
        internal class LicenseLease : Server.Shared.Contracts.LicenseLease
        {
            public LicenseLease(Server.Shared.Contracts.LicenseLease lease, LeaseType leaseType)
                : base(lease.State, lease.LeaseToken, lease.ExpirationTime)
            {
                LeaseType = leaseType;
            }

            public LicenseLease(LicenseLeaseState state, string leaseToken, DateTime expirationTime, LeaseType leaseType)
                : base(state, leaseToken, expirationTime)
            {
                LeaseType = leaseType;
            }

            /// <summary>
            /// A borrow file yields an Active lease, a floating file a lease in state None. The
            /// expiration comes from the first entitlement group, or DateTime.MinValue when it has
            /// no ValidTo, which IsExpired treats as a failure. First() needs at least one group;
            /// the filter calls this only after finding a valid one.
            /// </summary>
            public static LicenseLease FromUnityLicense(UnityLicense floatingLicenseFile)
            {
                var leaseType = LeaseType.Floating;
                var state = LicenseLeaseState.None;

                if (floatingLicenseFile.LicenseType == LicenseType.Borrow)
                {
                    leaseType = LeaseType.Borrow;
                    state = LicenseLeaseState.Active;
                }
                
                return new LicenseLease(
                    state,
                    floatingLicenseFile.LeaseToken,
                    floatingLicenseFile.EntitlementGroups.First().ValidTo ?? DateTime.MinValue,
                    leaseType);
            }

            public LeaseType LeaseType { get; }
            public bool IsAutoRenewable => LeaseType == LeaseType.Floating;
            public bool IsFloating => LeaseType == LeaseType.Floating;
        }

        /// <summary>
        /// Wraps one lease with a locally kept tracking state, a cross-process queue for floating
        /// leases, a renew Scheduler and a Revoked event.
        /// </summary>
        internal class TrackedLease : IDisposable
        {
            ILogger m_Logger;
            IFloatingLicensingService m_FloatingLicensingService;
            private const string k_LeaseIsUsedByAnotherClient = "Lease is used by another client, no return done";
            
            public TrackedLease(LicenseLease lease, IFloatingLicensingService floatingLicensingService,
                ILogger logger)
            {
                Lease = lease;
                m_Logger = logger;
                m_FloatingLicensingService = floatingLicensingService;
                // Starts from the state given with the lease; renewals, returns and the
                // orchestrator change it later.
                TrackingState = lease.State;

                // Borrow leases get no queue, so they are never renewed.
                if (lease.IsAutoRenewable)
                {
                    CrossProcessFloating = BuildCrossProcessFloatingQueue();
                }
            }

            /// <summary>
            /// A no-op for borrow leases; for floating leases the queue's StartRenewFloating event
            /// leads to ScheduleRenew.
            /// </summary>
            public void Start()
            {
                CrossProcessFloating?.Start();
            }

            /// <summary>
            /// Raised when a renewal reports the lease Expired; the orchestrator subscribes
            /// OnRevoke.
            /// </summary>
            public event Action<TrackedLease> Revoked;

            private CrossProcessFloating BuildCrossProcessFloatingQueue()
            {
                var result = new CrossProcessFloating(Lease.LeaseToken, m_Logger);
                result.StartRenewFloating += OnStartRenew;

                return result;
            }

            /// <summary>
            /// The token argument is ignored; it always schedules this lease.
            /// </summary>
            void OnStartRenew(string token)
            {
                ScheduleRenew(this);
            }

            public LicenseLease Lease { get; }

            public CrossProcessFloating CrossProcessFloating { get; private set; }

            public LicenseLeaseState TrackingState { get; set; }

            /// <summary>
            /// Set by ScheduleRenew and disposed on return, on Dispose and in
            /// ReturnActiveFloatingLeases.
            /// </summary>
            public Scheduler Scheduler { get; set; }

            /// <summary>
            /// Compares against DateTime.UtcNow. A MinValue expiration is reported as a failed
            /// result with value false rather than as expired.
            /// </summary>
            public Infrastructure.Result<bool> IsExpired
            {
                get
                {
                    if (Lease.ExpirationTime == DateTime.MinValue)
                    {
                        return Infrastructure.Result.Fail<bool>("ExpirationTime don't have value, so we invalidate that floating (" + Lease.LeaseToken + ")", false);
                    }
                    var now = DateTime.UtcNow;
                    var expired = (Lease.ExpirationTime < now);
                    return Infrastructure.Result.Ok<bool>(expired);
                }
            }

            /// <summary>
            /// Passes on IsExpired's failure. Otherwise true when the lease is past its expiration
            /// or locally marked Expired; example: a returned lease expiring in an hour is still to
            /// clean.
            /// </summary>
            public Infrastructure.Result<bool> IsToClean 
            { 
                get
                {
                    if (!IsExpired.Success)
                        return IsExpired;
                    return Infrastructure.Result.Ok<bool>(IsExpired.Value || TrackingState == LicenseLeaseState.Expired);
                }
            }

            // This property is asking us if the lease (floating or borrow) is active or not ?
            // We are using the tracking state to know if the server return this lease as "Expired" and so we can return
            // this lease to LicensingClients so they can handle it properly.
            public bool IsActive => TrackingState == LicenseLeaseState.Active || TrackingState == LicenseLeaseState.Used;
            /// <summary>
            /// Floating leases go through the cross-process queue, borrow leases straight to the
            /// server. Success sets Expired; any failure, including another client still holding
            /// the floating lease, sets None, which makes IsActive false so EnsureLicense will
            /// acquire again. The Scheduler is disposed either way.
            /// </summary>
            public async Task ReturnLease()
            {
                var leaseToken = Lease.LeaseToken;
                Infrastructure.Result result;

                if (Lease.LeaseType == LeaseType.Floating)
                {
                    result = await TryReturnFloating();
                }
                else
                {
                    result = await m_FloatingLicensingService.ReleaseBorrowLease(leaseToken);
                }

                if (result.Success)
                {
                    TrackingState = LicenseLeaseState.Expired;
                    m_Logger.LogInformation(
                        "Successfully returned {LeaseType:G} license lease {LeaseToken} to server", Lease.LeaseType,
                        leaseToken);
                    m_Logger.LogDebug($"{leaseToken} to clean? {IsToClean.Value}");
                }
                else
                {
                    TrackingState = LicenseLeaseState.None;
                    if(result.Error == k_LeaseIsUsedByAnotherClient)
                    {
                        m_Logger.LogInformation(result.Error);
                    }
                    else
                    {
                        m_Logger.LogError(
                            "An error occurred while returning {LeaseType:G} license lease {LeaseToken} to server. Reason: {Error}",
                            Lease.LeaseType, leaseToken, result.Error);
                    }
                }

                Scheduler?.Dispose();
            }

            /// <summary>
            /// Leaves the cross-process queue; only the last participant releases the lease on the
            /// server, others get the shared-lease message, which ReturnLease logs at information
            /// level instead of as an error.
            /// </summary>
            private async Task<Infrastructure.Result> TryReturnFloating()
            {
                if (CrossProcessFloating.QuitQueueAndCheckIfLast())
                {
                    return await m_FloatingLicensingService.ReleaseFloatingLease(Lease.LeaseToken);
                }
                
                return Infrastructure.Result.Fail(k_LeaseIsUsedByAnotherClient);
            }

            private void LogReturnLeaseError(string error) => m_Logger.LogError(
                "An error occurred while returning {LeaseType:G} license lease {LeaseToken} to server. Reason: {Error}",
                Lease.LeaseType, Lease.LeaseToken, error);

            /// <summary>
            /// Does nothing for inactive or borrow leases; otherwise the first renewal is due at
            /// three quarters of the time left before expiration.
            /// </summary>
            private void ScheduleRenew(TrackedLease trackedLease)
            {
                if (!trackedLease.IsActive || !trackedLease.Lease.IsAutoRenewable)
                {
                    return;
                }

                var dueTime = ComputeNextRenewTime(trackedLease.Lease.ExpirationTime);

                // The TimeSpan produced by ScheduledRenewLease is what the callback gives back to
                // the Scheduler.
                trackedLease.Scheduler = new Scheduler(async () => await RenewLeaseAndLog(trackedLease), dueTime);

                m_Logger.LogInformation("Scheduling lease renew for token: {LeaseToken} [{DueTime}]",
                    trackedLease.Lease.LeaseToken,
                    dueTime);
            }

            /// <summary>
            /// Logs with lease type and token, then rethrows so the Scheduler still sees the
            /// failure.
            /// </summary>
            private async Task<TimeSpan> RenewLeaseAndLog(TrackedLease trackedLease)
            {
                try
                {
                    m_Logger.LogDebug("Renewing {LeaseType} lease: {LeaseToken} ...", trackedLease.Lease.LeaseType, trackedLease.Lease.LeaseToken);

                    return await ScheduledRenewLease(trackedLease);
                }
                catch (Exception exception)
                {
                    m_Logger.LogError(exception, "An error has occured while renewing the {LeaseType} lease: {LeaseToken}", trackedLease.Lease.LeaseType,
                        trackedLease.Lease.LeaseToken);
                    
                    throw;
                }
            }

            /// <summary>
            /// The state is taken from the renew result. Example: a renewed lease expiring in 20
            /// minutes is due again in 15; a lease the server reports Expired raises Revoked and
            /// gets Scheduler.Never.
            /// </summary>
            private async Task<TimeSpan> ScheduledRenewLease(TrackedLease trackedLease)
            {
                using var bgProcessSpan = LicensingClientAnalytics.BackgroundProcessSpan(k_ProductName, nameof(ScheduledRenewLease));
                var result = await m_FloatingLicensingService.RenewFloatingLease(trackedLease.Lease.LeaseToken);

                // A result with no value, as from a failed renew, becomes None and takes the
                // one-minute branch below.
                trackedLease.TrackingState = result.Value?.State ?? LicenseLeaseState.None;
                bgProcessSpan.SetExecutionResult(result);
                
                switch (trackedLease.TrackingState)
                {
                    // Should be intercepted already but in the odd case that the lease is unknown to the server we dont want 
                    // to run continuous renews of missing licenses.
                    case LicenseLeaseState.None:
                        return TimeSpan.FromMinutes(1);

                    case LicenseLeaseState.Active:
                    case LicenseLeaseState.Used:
                        return ComputeNextRenewTime(result.Value!.ExpirationTime);

                    case LicenseLeaseState.Expired:
                        // OnRevoke disposes this lease, including its Scheduler, and asks the
                        // orchestrator for a new license.
                        Revoked?.Invoke(this);
                        return Scheduler.Never;

                    default:
                        return Scheduler.Never;
                }
            }

            /// <summary>
            /// Example: expiration 40 minutes ahead gives 30 minutes; an expiration at or before
            /// now gives zero, meaning renew at once.
            /// </summary>
            private static TimeSpan ComputeNextRenewTime(DateTime expiration)
            {
                var now = DateTime.UtcNow;

                if (expiration <= now)
                {
                    return TimeSpan.Zero;
                }

                return TimeSpan.FromMilliseconds((expiration - now).TotalMilliseconds * 0.75);
            }

            /// <summary>
            /// Detaches and disposes the queue and scheduler and drops all Revoked handlers; with
            /// the queue set to null, a later Start does nothing.
            /// </summary>
            public void Dispose()
            {
                if (CrossProcessFloating != null)
                {
                    CrossProcessFloating.StartRenewFloating -= OnStartRenew;
                    CrossProcessFloating.Dispose();
                }
                Scheduler?.Dispose();
                Revoked = null;
                Scheduler = null;
                CrossProcessFloating = null;
            }
        }

        /// <summary>
        /// Revoked is subscribed before Start so a revocation from the very first renewal reaches
        /// OnRevoke.
        /// </summary>
        private TrackedLease CreateAndStartTracking(LicenseLease lease)
        {
            var trackedLease = new TrackedLease(lease, FloatingLicensingService, m_Logger);
            trackedLease.Revoked += OnRevoke;
            trackedLease.Start();

            return trackedLease;
        }

        /// <summary>
        /// The entry stays in the dictionary marked Expired, so EnsureLicense sees no active lease
        /// and requests a new one. EnsureLicense is not awaited, so its result and exceptions are
        /// not observed here.
        /// </summary>
        public void OnRevoke(TrackedLease trackedLease)
        {
            CleanTrackedLease(trackedLease);
            EnsureLicense();
        }

        /// <summary>
        /// Disposes without removing the entry; the dictionary keeps the lease and its final state.
        /// </summary>
        private void CleanTrackedLease(TrackedLease trackedLease)
        {
            trackedLease.Revoked -= OnRevoke;

            trackedLease.Dispose();
        }

        /// <summary>
        /// Unlike CleanTrackedLease, this also deletes the entry, so the token is forgotten.
        /// </summary>
        private void RemoveTrackedLease(string leaseToken)
        {
            if (!m_TrackedLeasesByToken.TryGetValue(leaseToken, out var lease))
            {
                return;
            }

            // The lease is disposed with its entry, which releases its cross-process queue and
            // Revoked handler.
            CleanTrackedLease(lease);
            m_TrackedLeasesByToken.Remove(leaseToken);

            m_Logger.LogInformation("Removed inactive floating lease token from renew scheduler: {LeaseToken}", leaseToken);
        }

        /// <summary>
        /// Stops every scheduler, returns non-expired floating leases in parallel and blocks until
        /// all returns finish before cleaning files. Borrow leases are left tracked and are not
        /// returned.
        /// </summary>
        private void ReturnActiveFloatingLeases()
        {
            m_Logger.LogDebug("Orchestrator try to return floating leases");
            var leaseReturnTasks = new List<Task>();

            foreach (var trackedLease in m_TrackedLeasesByToken.Values)
            {
                trackedLease.Scheduler?.Dispose();

                if (trackedLease.TrackingState != LicenseLeaseState.Expired &&
                    trackedLease.Lease.LeaseType == LeaseType.Floating)
                {
                    leaseReturnTasks.Add(Task.Run(() => trackedLease.ReturnLease()));
                }
            }

            Task.WhenAll(leaseReturnTasks).ConfigureAwait(false).GetAwaiter().GetResult();
            CleanInactiveLicenseFiles();    
            m_Logger.LogDebug("Orchestrator try to return floating leases finished");                
        }

        /// <summary>
        /// Runs the same synchronous floating-lease return as the last disconnect, under the static
        /// lock.
        /// </summary>
        public void Dispose()
        {
            m_Logger.LogDebug("Orchestrator disposing");

            using var gatingSpan = LicensingClientAnalytics.BackgroundProcessSpan(k_ProductName, nameof(Dispose));

            lock (k_DisposeLock)
            {
                ReturnActiveFloatingLeases();
            }
        }
        
        /// <summary>
        /// Lazy sequence of tokens whose files can be deleted. A lease without an expiration is
        /// logged and counted as inactive; example: one expired, one returned and one active lease
        /// give two tokens.
        /// </summary>
        private IEnumerable<string> GetInactiveLicenseTokens()
        {
            return m_TrackedLeasesByToken.Values
                .Where(v =>
                {
                    var result = v.IsToClean;
                    if (!result.Success)
                    {
                        m_Logger.LogWarning(result.Error);
                        return true;
                    }
                    
                    return v.IsToClean.Value;
                })
                .Select(i => i.Lease.LeaseToken);
        }
    }
}
