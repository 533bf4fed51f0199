// Replacement for the outside sign-in/user service client (Unity.Licensing.Genesis): HTTP GET requests
// relative to the given HttpClient's BaseAddress (the caller sets it and puts HeaderHttpHandler in the
// pipeline for the bearer token): "v1/users/me" for the user info and "v1/users/{foreignKey}/opt-out"
// for the opt-out status. A non-success status, an empty body or an exception gives a failed Result.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Unity.Licensing.Genesis.Models;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Genesis
{
    public class GenesisClient : IGenesisClient
    {
        public const string UserInfoRoute = "v1/users/me";
        public const string OptOutRouteFormat = "v1/users/{0}/opt-out";

        private readonly HttpClient m_HttpClient;

        public GenesisClient(HttpClient httpClient)
        {
            m_HttpClient = httpClient;
        }

        public Task<Result<UserInfo>> GetUserInfo()
        {
            return GetAsync<UserInfo>(UserInfoRoute);
        }

        public Task<Result<OptOutInfo>> GetIrsOptOutStatus(string foreignKey)
        {
            return GetAsync<OptOutInfo>(string.Format(OptOutRouteFormat, Uri.EscapeDataString(foreignKey ?? string.Empty)));
        }

        private async Task<Result<T>> GetAsync<T>(string route)
        {
            try
            {
                using var response = await m_HttpClient.GetAsync(route);
                var body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    return Result.Fail<T>($"GET {route} failed with status {(int)response.StatusCode} ({response.StatusCode}): {body}");
                }

                var value = JsonConvert.DeserializeObject<T>(body);
                return value == null
                    ? Result.Fail<T>($"GET {route} returned no content")
                    : Result.Ok(value);
            }
            catch (Exception e)
            {
                return Result.Fail<T>($"GET {route} failed: {e.Message}");
            }
        }
    }
}
