/*
 * Calls the licensing API over HTTP for activations, seats, serial validation and licence files.
 * Every operation goes through Send, which reads the base URL from configuration on each call,
 * attaches the cached access token per request and serializes an optional body to JSON.
 * Licence-file operations write the response bytes to fixed paths under the user and common
 * directories, or delete the local file once a return has succeeded. The ULF activation first
 * builds an XML request from the machine context and embeds it as text in the JSON body. Every
 * failure, including exceptions, comes back as a coded result.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementResolver.Ulf;
using Unity.Licensing.Genesis;
using Unity.Licensing.Genesis.Models;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.FileSystem;

namespace Unity.Licensing.Client.Services.Licensing
{
    /// <summary>
    /// HTTP client of the licensing API at the configured licensingApiBaseUrl, authorized with the
    /// access token the client last received.
    /// </summary>
    internal class GenesisLicensingService : IGenesisLicensingService
    {
        public const string LicensingApiBaseUrlConfigKey = "licensingApiBaseUrl";
        /// <summary>
        /// Key under which Send looks up the access token in the TokenCacheManager.
        /// </summary>
        private const string k_AccessTokenKey = "GenesisAccessToken";
        private const string k_UlfFileName = "Unity_lic.ulf";
        private const string k_EntitlementLicenseFileName = "UnityEntitlementLicense.xml";

        private readonly ILogger<GenesisLicensingService> m_Logger;
        private readonly HttpClient m_HttpClient;
        private readonly IServicesConfiguration m_ServicesConfiguration;
        private readonly TokenCacheManager m_TokenCacheManager;
        private readonly IContextProvider m_ContextProvider;

        public GenesisLicensingService(
            ILogger<GenesisLicensingService> logger,
            HttpClient httpClient,
            IServicesConfiguration servicesConfiguration,
            TokenCacheManager tokenCacheManager,
            IContextProvider contextProvider)
        {
            m_Logger = logger;
            m_HttpClient = httpClient;
            m_ServicesConfiguration = servicesConfiguration;
            m_TokenCacheManager = tokenCacheManager;
            m_ContextProvider = contextProvider;
        }

        /// <summary>
        /// Recomputed on each use from UnityPaths.UnityCommonDirectory and k_UlfFileName.
        /// </summary>
        private static string UlfPath => Path.Combine(UnityPaths.UnityCommonDirectory, k_UlfFileName);

        public Task<ResultWithCode<ActivationManagementResponse>> UpdateActivations(ActivationManagementRequest request)
        {
            return Send(HttpMethod.Post, "v1/activations", request, ReadJson<ActivationManagementResponse>);
        }

        public Task<ResultWithCode<string>> UpdateEntitlementLicenseFile()
        {
            // On success, the answer overwrites the entitlement licence file under licenses in the
            // user directory, and the result value is that file's path.
            return Send(HttpMethod.Get, "v1/entitlements/license-file", null,
                content => WriteFile(content, Path.Combine(UnityPaths.UnityUserDirectory, "licenses", k_EntitlementLicenseFileName)));
        }

        public Task<ResultWithCode<GetSeatsResponse>> GetSeats(GetSeatsRequest request)
        {
            // A null OrgId becomes an empty query value (orgId=); any other value is
            // percent-escaped.
            return Send(HttpMethod.Get, $"v1/seats?orgId={Uri.EscapeDataString(request.OrgId ?? string.Empty)}", null, ReadJson<GetSeatsResponse>);
        }

        /// <summary>
        /// Builds a ULF licence request from the machine context, serializes it as XML into a
        /// rewound memory stream, and turns any exception into a failed result without a status
        /// code.
        /// </summary>
        public Result<Stream> GenerateAlf(string unityVersion = IGenesisLicensingService.UnityVersionFallback)
        {
            try
            {
                var licenseRequest = UlfLicensingUtilities.GenerateUlfLicenseRequest(m_ContextProvider, unityVersion, null);
                var stream = new MemoryStream();
                new XmlSerializer(typeof(UlfLicenseXml)).Serialize(stream, licenseRequest);
                stream.Position = 0;
                return Result.Ok<Stream>(stream);
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Unable to generate the license activation request");
                return Result.Fail<Stream>($"Unable to generate the license activation request: {e.Message}");
            }
        }

        public async Task<ResultWithCode<string>> ActivateUlfLicense(string? serial = default, string unityVersion = IGenesisLicensingService.UnityVersionFallback)
        {
            // A failure to generate the request becomes code 500, and nothing is sent.
            var alf = GenerateAlf(unityVersion);
            if (!alf.Success)
            {
                return Result.Fail<string>(500, alf.Error);
            }

            // Disposing the reader also disposes the generated stream once its XML text has been
            // read into the body.
            using var reader = new StreamReader(alf.Value);
            // The XML request travels as a string field of the JSON body, beside the serial (null
            // when none is given) and the version.
            var body = new { serial, unityVersion, licenseRequest = await reader.ReadToEndAsync() };
            // On success, the answer replaces the ULF file at UlfPath, and the result value is
            // that path.
            return await Send(HttpMethod.Post, "v1/ulf/activations", body, content => WriteFile(content, UlfPath));
        }

        public async Task<ResultWithCode<string>> UpdateUlfLicense()
        {
            // Without a local file nothing is sent, and the result is a failure with code 404.
            if (!File.Exists(UlfPath))
            {
                return Result.Fail<string>(404, $"No ULF license to update at {UlfPath}");
            }

            var body = new { license = await File.ReadAllTextAsync(UlfPath) };
            // The current file's text is sent, and on success the server's answer replaces it.
            return await Send(HttpMethod.Post, "v1/ulf/updates", body, content => WriteFile(content, UlfPath));
        }

        public async Task<ResultWithCode<string>> ReturnUlfLicense()
        {
            if (!File.Exists(UlfPath))
            {
                return Result.Fail<string>(404, $"No ULF license to return at {UlfPath}");
            }

            var body = new { license = await File.ReadAllTextAsync(UlfPath) };
            // The file goes only once the server has accepted the return.
            return await Send(HttpMethod.Post, "v1/ulf/returns", body, _ =>
            {
                File.Delete(UlfPath);
                return Task.FromResult(UlfPath);
            });
        }

        public async Task<ResultWithCode> ValidateSerialNumber(string serial, string unityVersion = IGenesisLicensingService.UnityVersionFallback)
        {
            // The reader ignores the body, so only the success flag, the error and the status code
            // reach the returned ResultWithCode.
            var result = await Send(HttpMethod.Post, "v1/serials/validate", new { serial, unityVersion }, _ => Task.FromResult(true));
            return new ResultWithCode(result.Success, result.Error, result.Code);
        }

        private static async Task<T> ReadJson<T>(HttpContent content)
        {
            // A body that deserializes to null throws here, and Send reports it as a failure with
            // code 500.
            return JsonConvert.DeserializeObject<T>(await content.ReadAsStringAsync())
                   ?? throw new InvalidDataException("The licensing API answered without content");
        }

        private static async Task<string> WriteFile(HttpContent content, string path)
        {
            // The parent directory is created first, so the first download can succeed on a
            // machine where the directory does not exist yet; an existing file is replaced whole.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            await File.WriteAllBytesAsync(path, await content.ReadAsByteArrayAsync());
            return path;
        }

        /// <summary>
        /// Sends one request to the licensing API (a JSON body when given, the stored access token as
        /// bearer) and maps the answer: a success status gives the read value and the status code, any
        /// other status a failure with that code, an exception a failure with code 500. Without a valid
        /// base address nothing is sent.
        /// </summary>
        private async Task<ResultWithCode<T>> Send<T>(HttpMethod method, string route, object? body, Func<HttpContent, Task<T>> read)
        {
            // Because the URL is read on every call, a reloaded configuration applies to the next
            // request without a restart.
            var baseUrl = m_ServicesConfiguration.GetConfigurationOrDefault(LicensingApiBaseUrlConfigKey, string.Empty);
            if (!CommonUtils.TryGetValidServiceUrl(baseUrl, out var baseUri))
            {
                var error = $"Licensing API is not configured: no valid URL under configuration key {LicensingApiBaseUrlConfigKey} ('{baseUrl}')";
                m_Logger.LogError("{Method} {Route} not sent. {Error}", method, route, error);
                return Result.Fail<T>(500, error);
            }

            try
            {
                // Relative resolution applies: a base ending in /api without a trailing slash
                // resolves v1/seats to /v1/seats, dropping the api segment.
                using var request = new HttpRequestMessage(method, new Uri(baseUri, route));
                // The token is read for each request, so a newly cached token is used at once; a
                // missing or empty token sends the request without authorization.
                if (m_TokenCacheManager.TryGetToken(k_AccessTokenKey, out var token) && !string.IsNullOrEmpty(token.AccessToken))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                }

                if (body != null)
                {
                    // Anonymous body objects serialize with their property names as written; for
                    // example, new { serial, unityVersion } gives
                    // {"serial":...,"unityVersion":...}.
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                using var response = await m_HttpClient.SendAsync(request);
                var code = (int)response.StatusCode;
                if (!response.IsSuccessStatusCode)
                {
                    var responseContent = await response.Content.ReadAsStringAsync();
                    m_Logger.LogError("Licensing API refused {Method} {Route} ({StatusCode}) {ResponseContent}", method, route, code, responseContent);
                    return Result.Fail<T>(code, $"Licensing API request {method} {route} failed with status {code} ({response.StatusCode}): {responseContent}");
                }

                // read runs inside the try, so a failed file write or parse becomes a failure with
                // code 500 even though the server reported success.
                return Result.Ok(await read(response.Content), code);
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Exception caught while sending {Method} {Route} to the licensing API", method, route);
                return Result.Fail<T>(500, $"Exception caught while sending {method} {route}: {e.Message}");
            }
        }
    }
}
