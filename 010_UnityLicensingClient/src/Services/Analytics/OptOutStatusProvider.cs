/*
 * Fetches the user's IRS opt-out flag from the Genesis client in two dependent calls. GetUserInfo
 * runs first, then GetIrsOptOutStatus with the returned user's ForeignKey. Each failure, and any
 * exception, comes back as a failed Result<bool> instead of being thrown. The error text names the
 * call that failed.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using Unity.Licensing.Genesis;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Services.Analytics;

public class OptOutStatusProvider : IOptOutStatusProvider
{
    private readonly ILogger<OptOutStatusProvider> m_Logger;
    private readonly IGenesisClient m_GenesisClient;

    public OptOutStatusProvider(ILogger<OptOutStatusProvider> logger, IGenesisClient genesisClient)
    {
        m_Logger = logger;
        m_GenesisClient = genesisClient;
    }

    public async Task<Result<bool>> GetOptOutStatus()
    {
        m_Logger.LogInformation("Getting OptOut status...");
        try
        {
            var userInfoResult = await m_GenesisClient.GetUserInfo();
            // Returns early on failure because the second call needs the ForeignKey from this
            // result.
            if (!userInfoResult.Success)
            {
                return Result.Fail<bool>($"An error occured while getting IRSOptOutStatus. [GetUserInfo] Error: {userInfoResult.Error}");
            }

            var optOutCheckResult = await m_GenesisClient.GetIrsOptOutStatus(userInfoResult.Value.ForeignKey);
            if (!optOutCheckResult.Success)
            {
                return Result.Fail<bool>($"An error occured while getting IRSOptOutStatus. [GetIRSOptOutStatus] Error: {optOutCheckResult.Error}");
            }

            m_Logger.LogDebug("Received value of IRSOptOutStatus is '{IrsOptOutStatus}'", optOutCheckResult.Value.OptOutStatus);
            return Result.Ok(optOutCheckResult.Value.OptOutStatus);
        }
        catch (Exception e)
        {
            // The exception is logged and flattened into a failed Result, so callers only need to
            // check Success.
            m_Logger.LogWarning("An unhandled exception occured while getting IRSOptOutStatus. Exception: {Message}", e.Message);
            return Result.Fail<bool>($"Exception: {e.Message}");
        }
    }
}
