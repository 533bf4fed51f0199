/*
 * Receives access tokens pushed by a client and shares them with the rest of the process. A
 * non-empty value is stored in the token cache under "GenesisAccessToken" and set on
 * HeaderHttpHandler, while an empty value clears both as a logout. Every request is answered with
 * code 200.
 */
using System;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Ipc.Messages;
using Unity.Licensing.Genesis;
using Unity.Licensing.Genesis.Authentication;

namespace Unity.Licensing.Client.Communication.Controllers
{
    class AccessTokenController : Controller<AccessTokenRequest>
    {
        readonly TokenCacheManager m_TokenCacheManager;
        readonly ILogger<AccessTokenController> m_Logger;
        /// <summary>
        /// 356 days in seconds, 30,758,400, used as the lifetime when the request carries no
        /// positive expiration.
        /// </summary>
        readonly int k_AccessTokenDefaultExpirationSeconds = (int)TimeSpan.FromDays(356).TotalSeconds;

        public AccessTokenController(ILogger<AccessTokenController> logger, TokenCacheManager tokenCacheManager)
        {
            m_TokenCacheManager = tokenCacheManager;
            m_Logger = logger;
        }

        public override Response HandleRequest(AccessTokenRequest request)
        {
            if (string.IsNullOrEmpty(request.Value))
            {
                // logging out
                m_Logger.LogInformation("Access token is empty, user logged out");
                m_TokenCacheManager.RemoveToken("GenesisAccessToken");
                HeaderHttpHandler.TokenInfo = (string.Empty, DateTime.UnixEpoch);
            }
            else
            {
                var token = new AuthenticationToken()
                {
                    AccessToken = request.Value,
                    ExpiresIn = CalculateAccessTokenExpirationSecondsFromNow(request.Expiration)
                };
                m_Logger.LogInformation("Got access token (expires in {token.ExpiresIn} seconds)", token.ExpiresIn);
                m_TokenCacheManager.AddOrUpdateToken("GenesisAccessToken", token);
                // HeaderHttpHandler takes the absolute expiry, the Unix epoch plus the request's
                // expiration seconds, while the cache entry holds the seconds remaining.
                HeaderHttpHandler.TokenInfo = (request.Value, DateTime.UnixEpoch.AddSeconds(request.Expiration));
            }

            return new AccessTokenResponse
            {
                ResponseCode = 200
            };
        }

        /// <summary>
        /// Treats expiration as Unix seconds and returns the seconds left from now, truncated; an
        /// expiry 3600 seconds ahead gives about 3600 and a past expiry gives a negative count.
        /// Zero or negative input returns the default lifetime.
        /// </summary>
        private int CalculateAccessTokenExpirationSecondsFromNow(double expiration)
        {
            if (expiration > 0)
            {
                var expirationDateTimeUtc = DateTime.UnixEpoch.AddSeconds(expiration);
                return (int)(expirationDateTimeUtc - DateTime.UtcNow).TotalSeconds;
            }
            return k_AccessTokenDefaultExpirationSeconds;
        }
    }
}
