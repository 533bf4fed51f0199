/*
 * Tests EntitlementResolverProvider in three areas: how licence files on disk become invalid group
 * details, how DefaultFilter accepts or rejects a licence by its groups' dates and type, and how
 * two successive resolver updates turn into change events, analytics entries and hub
 * notifications. TempDirs redirects the user and common directories, and Provider builds the
 * provider with the file watcher off. GroupsResolver feeds fixed groups in, and RecordingHub
 * captures the notifications that come out.
 */
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Client.Services.Notification;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.EntitlementResolver.License.Xml.Schema;
using Unity.Licensing.Ipc.Notifications;
using static Unity.Licensing.Client.Tests.LicenseBuilder;

namespace Unity.Licensing.Client.Tests;

public class EntitlementResolverProviderTests
{
    [Fact]
    public void UpdateResolver_ReportsLicenceFilesOnDiskAsInvalidGroups()
    {
        using var dirs = new TempDirs();
        var licenses = Directory.CreateDirectory(Path.Combine(dirs.User, "licenses")).FullName;
        // Well-formed but unsigned: only the signature check stands between it and the resolver.
        var unsigned = Path.Combine(licenses, "unsigned.xml");
        File.WriteAllText(unsigned, "<EntitlementLicense type=\"Standard\"><EntitlementGroup id=\"g1\" product=\"P\" " +
                                    "validFrom=\"2020-01-01T00:00:00Z\" validTo=\"2099-01-01T00:00:00Z\"><Entitlement name=\"e\"/>" +
                                    "</EntitlementGroup></EntitlementLicense>");
        var malformed = Path.Combine(licenses, "malformed.xml");
        File.WriteAllText(malformed, "<EntitlementLicense");
        // The .txt file is ignored: only the .xml files and the .ulf appear among the group
        // details below.
        File.WriteAllText(Path.Combine(licenses, "notes.txt"), "not a licence");
        var ulf = Path.Combine(dirs.Common, "Unity_lic.ulf");
        File.WriteAllText(ulf, "<root><License/></root>");

        // The update succeeds even though no file is usable. The resolver stays empty, and every
        // rejected file is listed with InvalidLicenseFile and no entitlements.
        using var provider = Provider();
        Assert.True(provider.UpdateResolver().Success);

        Assert.Empty(provider.Resolver.GetAllEntitlementGroups());
        var groups = provider.GetAllEntitlementGroupsDetails().ToList();
        // Comparing sorted paths checks which files were reported, not the order they came in.
        Assert.Equal(new[] { malformed, ulf, unsigned }.Order(), groups.Select(g => g.Path).Order());
        Assert.All(groups, g =>
        {
            Assert.Equal(new[] { EntitlementGroupError.InvalidLicenseFile }, g.ValidationErrors);
            Assert.Empty(g.Entitlements);
        });
    }

    /// <summary>
    /// Each row sets the "tested" group's validFrom, validTo and updateDate as day offsets from
    /// now, where null leaves the date unset; "valid" always ends in ten days. expected is the
    /// error DefaultFilter returns, or null for success. In the fourth row, ExpiredEntitlementGroup
    /// is reported over NotStartedEntitlementGroup and ExpiredUpdatedDate. A revocation, or a
    /// Floating or Borrow type, lets the same dates pass.
    /// </summary>
    [Theory]
    [InlineData(LicenseType.Standard, null, -1, null, false, EntitlementGroupError.ExpiredEntitlementGroup)]
    [InlineData(LicenseType.Standard, null, 10, -1, false, EntitlementGroupError.ExpiredUpdatedDate)]
    [InlineData(LicenseType.Standard, 1, 10, null, false, EntitlementGroupError.NotStartedEntitlementGroup)]
    [InlineData(LicenseType.Standard, 1, -1, -1, false, EntitlementGroupError.ExpiredEntitlementGroup)] // first failure only
    [InlineData(LicenseType.Standard, 1, -1, -1, true, null)] // revocations keep it
    [InlineData(LicenseType.Floating, 1, -1, -1, false, null)]
    [InlineData(LicenseType.Borrow, 1, -1, -1, false, null)]
    [InlineData(LicenseType.Standard, -1, 10, 10, false, null)]
    public void DefaultFilter_RejectsStandardLicencesWithAnInvalidGroup(LicenseType type, int? fromDays, int? toDays,
        int? updateDays, bool revocation, EntitlementGroupError? expected)
    {
        // For example, Day(-1) is this time yesterday and Day(null) is null.
        DateTime? Day(int? days) => days.HasValue ? DateTime.UtcNow.AddDays(days.Value) : null;
        var license = License(type, "token", Group("valid", validTo: Day(10)), Group("tested", validFrom: Day(fromDays),
            validTo: Day(toDays), updateDate: Day(updateDays)));
        if (revocation)
        {
            license.Revoking("other");
        }

        // DefaultFilter is static and takes the licence as built, so it needs no provider or
        // files.
        var result = EntitlementResolverProvider.DefaultFilter(license);

        Assert.Equal(expected is null, result.Success);
        // Error carries the enum member name, so it is compared with expected?.ToString(), which
        // is null on success.
        Assert.Equal(expected?.ToString(), result.Error);
    }

    [Fact]
    public async Task UpdateResolver_DiffOfTwoUpdatesRaisesEventAndNotifiesHub()
    {
        var hub = new RecordingHub();
        var analytics = new CapturedLog();
        // The logger is static; assigning it routes this provider's analytics into the captured
        // log.
        LicensingClientAnalytics.Logger = analytics.CreateLogger("analytics");
        using var provider = Provider(hub: hub);
        var reasons = new List<List<EntitlementGroupChangeReason>>();
        // Each update hands its list of reasons to the handler, and the lists are collected in
        // order.
        provider.OnResolverUpdated += reasons.Add;
        var past = DateTime.UtcNow.AddHours(-1);
        var tomorrow = DateTime.UtcNow.AddDays(1);
        // A is an expired Standard group and C an expired Floating group. B's end date and D's
        // update date move between calls, because the second snapshot shifts later by one day.
        GroupsResolver Snapshot(DateTime later) => new(Group("A", validTo: past), Group("B", validTo: later),
            Group("C", LicenseType.Floating, validTo: past), Group("D", updateDate: later));

        Assert.True(provider.UpdateResolver(resolver: Snapshot(tomorrow)).Success);
        // The first load is reported to analytics, one event per group.
        Assert.Equal(4, analytics.Entries.Count(e => e.Message.Contains("licensing.client.entitlementGroupLoaded.v1")));
        Assert.True(provider.UpdateResolver(resolver: Snapshot(tomorrow.AddDays(1))).Success);

        Assert.Equal(2, reasons.Count);
        Assert.Equal(new[] { EntitlementGroupChangeReason.FirstLoad }, reasons[0]);
        // The second update yields exactly these three reasons.
        Assert.Equal(new[] { EntitlementGroupChangeReason.EndDateModified, EntitlementGroupChangeReason.EntitlementGroupEndDateExpired,
            EntitlementGroupChangeReason.UpdateDateModified }, reasons[1].Order());

        // WaitFor takes exactly two sends and fails if a third arrives within 200 ms.
        var notifications = await hub.WaitFor(2);
        var expired = Assert.Single(notifications.OfType<LicenseExpiredNotification>()).Details;
        Assert.Equal("A", Assert.Single(expired).EntitlementGroupId); // the expired Floating C gets none
        Assert.Equal(nameof(EntitlementGroupChangeReason.EntitlementGroupEndDateExpired), expired[0].Reason);
        var updated = Assert.Single(notifications.OfType<LicenseUpdateNotification>()).Details;
        // B and D, whose end and update dates moved, are reported as Modified.
        Assert.Equal(new[] { "B", "D" }, updated.Select(d => d.EntitlementGroupId).Order());
        Assert.All(updated, d => Assert.Equal(nameof(EntitlementGroupChangeType.Modified), d.UpdateType));
    }

    /// <summary>
    /// Returns the given groups as they are, so UpdateResolver can run without any licence files.
    /// </summary>
    sealed class GroupsResolver(params IEntitlementGroup[] groups) : IResolver
    {
        public IEnumerable<IEntitlementGroup> GetAllEntitlementGroups() => groups;
    }

    /// <summary>Records the notifications it is asked to send.</summary>
    sealed class RecordingHub : INotificationHub
    {
        /// <summary>
        /// Guarded by a lock because sends may come from a thread other than the one calling
        /// WaitFor.
        /// </summary>
        readonly List<Notification> m_Sent = new List<Notification>();
        /// <summary>
        /// Starts at zero, and each send releases one count, so WaitFor's awaits match sends one
        /// for one.
        /// </summary>
        readonly SemaphoreSlim m_Signal = new SemaphoreSlim(0);

        /// <summary>
        /// The connection members do nothing; these tests only look at sent notifications.
        /// </summary>
        public event EventHandler<IPipeContext> ClientConnected { add { } remove { } }
        public int ClientCount => 0;
        public void ConnectClient(object sender, IPipeHandler pipeHandler) { }
        public void DisconnectClient(object sender, IPipeHandler pipeHandler) { }

        public Task SendNotification<TNotification>(TNotification notification, IPipeContext optionalTargetPipe = null)
            where TNotification : Notification
        {
            lock (m_Sent)
            {
                m_Sent.Add(notification);
            }

            m_Signal.Release();
            return Task.CompletedTask;
        }

        /// <summary>Waits for <paramref name="count"/> sends, then briefly for any extra one.</summary>
        public async Task<List<Notification>> WaitFor(int count)
        {
            for (var i = 0; i < count; i++)
            {
                // Each expected send gets up to ten seconds before the test fails.
                Assert.True(await m_Signal.WaitAsync(TimeSpan.FromSeconds(10)), "notification not sent");
            }

            // Once the expected count is consumed, any further release within 200 ms means an
            // unexpected notification.
            Assert.False(await m_Signal.WaitAsync(200), "more notifications than expected");
            lock (m_Sent)
            {
                // Returns a copy, so later sends cannot change the list the caller checks.
                return m_Sent.ToList();
            }
        }
    }
}
