/*
 * Calls the floating licence server over HTTP. Each public operation passes Send an HTTP method, a
 * relative route, a flag for attaching the client context as the body, and a reader that turns a
 * successful response into a value. TryInitialize must succeed first, because the routes are
 * relative and need the base address it sets. The bearer token is set through
 * SetupHttpClientAccessToken on the shared HttpClient's default headers, so it applies to every
 * later call until it is changed. Every failure, including exceptions, comes back as a coded
 * result rather than being thrown.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Unity.Licensing.Client.Services.Replication;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Server.Shared.Contracts;

namespace Unity.Licensing.Client.Services.Licensing
{
    /// <summary>
    /// HTTP client of the floating licence server at the configured licensingServiceBaseUrl.
    /// </summary>
    internal class FloatingLicensingService : IFloatingLicensingService
    {
        private readonly ILogger<FloatingLicensingService> m_Logger;
        private readonly HttpClient m_HttpClient;
        private readonly ReplicationServiceConfiguration m_Configuration;
        private readonly IContextProvider m_ContextProvider;

        public FloatingLicensingService(
            ILogger<FloatingLicensingService> logger,
            HttpClient httpClient,
            ReplicationServiceConfiguration configuration,
            IContextProvider contextProvider)
        {
            m_Logger = logger;
            m_HttpClient = httpClient;
            m_Configuration = configuration;
            m_ContextProvider = contextProvider;
        }

        /// <summary>
        /// Without this base address, sending a relative route throws inside Send, and the call
        /// becomes a failure with code 500.
        /// </summary>
        public bool TryInitialize(out string? errorMessage)
        {
            // An invalid configuration leaves the base address unchanged and passes its error
            // message back to the caller.
            if (!m_Configuration.IsValid(out errorMessage))
            {
                return false;
            }

            m_HttpClient.BaseAddress = m_Configuration.LicensingServiceBaseUrl;
            return true;
        }

        public async Task<Result<LicenseLease>> AcquireFloatingLease()
        {
            // Lease requests carry the client context; a body that deserializes to null fails
            // inside ReadLease and becomes a failure with code 500.
            return await Send(HttpMethod.Post, "v1/floating/leases", true, ReadLease);
        }

        public async Task<Result> IsBorrowSupported()
        {
            // Only the status matters here: any success status means supported, and a refusal
            // becomes a failure carrying the server's code.
            return await Send(HttpMethod.Get, "v1/borrow/supported", false, _ => Task.FromResult(true));
        }

        public Task<ResultWithCode<LicenseLease>> AcquireBorrowLease(int days)
        {
            // The day count goes into the query unchecked; for example, 7 gives
            // v1/borrow/leases?days=7.
            return Send(HttpMethod.Post, $"v1/borrow/leases?days={days}", true, ReadLease);
        }

        public async Task<Result> ReleaseFloatingLease(string leaseToken)
        {
            // The token is percent-escaped so that characters such as '/' or '?' stay inside one
            // path segment.
            return await Send(HttpMethod.Delete, $"v1/floating/leases/{Uri.EscapeDataString(leaseToken)}", false, _ => Task.FromResult(true));
        }

        public async Task<Result> ReleaseBorrowLease(string leaseToken)
        {
            return await Send(HttpMethod.Delete, $"v1/borrow/leases/{Uri.EscapeDataString(leaseToken)}", false, _ => Task.FromResult(true));
        }

        public async Task<Result<LicenseLease>> RenewFloatingLease(string leaseToken)
        {
            // Renewal sends no client context, unlike acquisition.
            return await Send(HttpMethod.Put, $"v1/floating/leases/{Uri.EscapeDataString(leaseToken)}", false, ReadLease);
        }

        public async Task<Result<Stream>> ActivateLicenseSession(string orgId, string sessionId)
        {
            // Both ids are escaped, and the session answer is buffered in memory by ReadStream.
            return await Send(HttpMethod.Post, $"v1/sessions/{Uri.EscapeDataString(sessionId)}?orgId={Uri.EscapeDataString(orgId)}", true, ReadStream);
        }

        public async Task<Result> DestroyLicenseSession(string sessionId)
        {
            return await Send(HttpMethod.Delete, $"v1/sessions/{Uri.EscapeDataString(sessionId)}", false, _ => Task.FromResult(true));
        }

        public async Task<Result<Stream>> GetEntitlements()
        {
            return await Send(HttpMethod.Get, "v1/entitlements", false, ReadStream);
        }

        public Result SetupHttpClientAccessToken(string? accessToken = default)
        {
            // No token clears the header, so later requests go without authorization.
            m_HttpClient.DefaultRequestHeaders.Authorization = string.IsNullOrEmpty(accessToken)
                ? null
                : new AuthenticationHeaderValue("Bearer", accessToken);
            // Always Ok, because changing the default headers cannot fail here.
            return Result.Ok();
        }

        public Guid GenerateSessionId()
        {
            // A new random GUID on every call; nothing is sent to the server.
            return Guid.NewGuid();
        }

        private static async Task<LicenseLease> ReadLease(HttpContent content)
        {
            // Newtonsoft returns null for an empty or JSON-null body; throwing here makes Send
            // report it as a failure with code 500.
            return JsonConvert.DeserializeObject<LicenseLease>(await content.ReadAsStringAsync())
                   ?? throw new InvalidDataException("The licensing server answered without a lease");
        }

        private static async Task<Stream> ReadStream(HttpContent content)
        {
            // The whole body is copied into memory and rewound, so the caller reads from the start
            // even after the response has been disposed.
            var stream = new MemoryStream();
            await content.CopyToAsync(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Sends one request (with the client context as JSON body when asked) and maps the answer:
        /// a success status gives the read value and the status code, any other status a failure
        /// with that code, an exception a failure with code 500.
        /// </summary>
        private async Task<ResultWithCode<T>> Send<T>(HttpMethod method, string route, bool withClientContext, Func<HttpContent, Task<T>> read)
        {
            try
            {
                // The request and response are disposed only after read has run, so read must
                // consume all the content it needs before Send returns.
                using var request = new HttpRequestMessage(method, route);
                if (withClientContext)
                {
                    // The client context is built fresh for each request from the context provider
                    // and the replication configuration.
                    var clientContext = ReplicationService.BuildClientContext(m_ContextProvider, m_Configuration);
                    if (!clientContext.IsValid)
                    {
                        m_Logger.LogError("Unable to send {Method} {Route} due to invalid client context: {ClientContext}",
                            method, route, JsonConvert.SerializeObject(clientContext, Formatting.Indented));
                        // An invalid context is never sent, and the failure carries code 400 even
                        // though no request went out.
                        return Result.Fail<T>(400, $"Invalid client context for {method} {route}");
                    }

                    request.Content = clientContext.CreateJsonRequestContent();
                }

                using var response = await m_HttpClient.SendAsync(request);
                var code = (int)response.StatusCode;
                if (!response.IsSuccessStatusCode)
                {
                    // The refusal body is logged and also copied into the error text; for example,
                    // a 409 gives "failed with status 409 (Conflict): ...".
                    var body = await response.Content.ReadAsStringAsync();
                    m_Logger.LogError("Licensing server refused {Method} {Route} ({StatusCode}) {ResponseContent}", method, route, code, body);
                    return Result.Fail<T>(code, $"Licensing server request {method} {route} failed with status {code} ({response.StatusCode}): {body}");
                }

                // The actual success code is kept, so a 201 from the server is passed on as 201,
                // not as 200.
                return Result.Ok(await read(response.Content), code);
            }
            catch (Exception e)
            {
                // The catch also covers exceptions thrown by read, so a malformed successful
                // answer becomes a failure with code 500.
                m_Logger.LogError(e, "Exception caught while sending {Method} {Route} to the licensing server", method, route);
                return Result.Fail<T>(500, $"Exception caught while sending {method} {route}: {e.Message}");
            }
        }
    }
}
