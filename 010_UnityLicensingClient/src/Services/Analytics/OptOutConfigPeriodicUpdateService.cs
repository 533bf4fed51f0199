/*
 * Keeps a local config entry named optOutAnalyticsCache in step with the opt-out status reported
 * by IOptOutStatusProvider. Start wraps SyncOptOutConfig in an AsyncTimer with a zero due time, so
 * the first sync is scheduled at once. Each sync asks the provider for the status, writes it
 * through IConfigFileUpdater and logs the outcome. A failure from either step is logged as a
 * warning and never returned as an exception. Dispose releases the timer, if Start created one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services.Analytics;

public sealed class OptOutConfigPeriodicUpdateService : IOptOutConfigPeriodicUpdateService, IDisposable
{
    private readonly ILogger<OptOutConfigPeriodicUpdateService> m_Logger;
    private readonly IOptOutStatusProvider m_OptOutStatusProvider;

    private AsyncTimer? m_OptOutSyncTimer;
    private IConfigFileUpdater m_ConfigFileUpdater;

    private TimeSpan m_DueTime = TimeSpan.Zero;
    private TimeSpan m_UpdatePeriod = TimeSpan.FromMinutes(60);

    public OptOutConfigPeriodicUpdateService(ILogger<OptOutConfigPeriodicUpdateService> logger, IOptOutStatusProvider optOutStatusProvider,
        IConfigFileUpdater configFileUpdater)
    {
        m_Logger = logger;
        m_OptOutStatusProvider = optOutStatusProvider;
        m_ConfigFileUpdater = configFileUpdater;
    }

    /// <summary>
    /// The timer field stays null until this runs.
    /// </summary>
    public void Start()
    {
        m_OptOutSyncTimer = new AsyncTimer(SyncOptOutConfig);
        m_OptOutSyncTimer.Start(m_DueTime);
    }

    /// <summary>
    /// Returns m_UpdatePeriod (60 minutes) on success and on both failure paths, so the returned
    /// value never depends on the outcome.
    /// </summary>
    internal async Task<TimeSpan> SyncOptOutConfig(CancellationToken cancellationToken)
    {
        m_Logger.LogInformation("Syncing OptOut status...");

        var optOutResult = await m_OptOutStatusProvider.GetOptOutStatus();

        if (optOutResult.Success)
        {
            var updateConfigResult = UpdateConfig(optOutResult.Value);
            if (updateConfigResult.Success)
            {
                m_Logger.LogInformation("Successfully set OptOut config value to {OptOutValue}",
                    optOutResult.Value);
            }
            else
            {
                m_Logger.LogWarning("Failed to set OptOut status. {Error}", updateConfigResult.Error);
            }
        }
        else
        {
            m_Logger.LogWarning("Failed to get OptOut status. {Error}", optOutResult.Error);
        }

        return m_UpdatePeriod;
    }

    private Result UpdateConfig(bool optOutStatus)
    {
        try
        {
            // The calls are chained. The key is set to the bool, then TrySave reports whether the
            // save worked, and when it returns false its out value becomes the failure message.
            return m_ConfigFileUpdater.AddOrUpdate("optOutAnalyticsCache", optOutStatus).TrySave(out var result)
                ? Result.Ok()
                : Result.Fail(result);
        }
        catch (Exception e)
        {
            // Any exception from the updater becomes a failed Result, so SyncOptOutConfig only has
            // to check Success.
            return Result.Fail("An unexpected error has occurred while updating OptOut config. Message: " + e.Message);
        }
    }

    public void Dispose()
    {
        // Uses the null-conditional operator because Dispose may run before Start has created a
        // timer.
        m_OptOutSyncTimer?.Dispose();
    }
}
