// Replacement for the outside HeaderHttpHandler (Unity.Licensing.Genesis): a delegating handler that
// puts the current access token (TokenInfo, set when the client receives or clears a token) on each
// request as "Authorization: Bearer <token>" while the token has not expired.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Genesis
{
    public class HeaderHttpHandler : DelegatingHandler
    {
        private static readonly object k_Lock = new object();
        private static (string token, DateTime expiry) s_TokenInfo = (string.Empty, DateTime.MinValue);

        public HeaderHttpHandler()
        {
        }

        public HeaderHttpHandler(HttpMessageHandler innerHandler)
            : base(innerHandler)
        {
        }

        public static (string token, DateTime expiry) TokenInfo
        {
            get { lock (k_Lock) { return s_TokenInfo; } }
            set { lock (k_Lock) { s_TokenInfo = value; } }
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var (token, expiry) = TokenInfo;
            if (!string.IsNullOrEmpty(token) && expiry.ToUniversalTime() > DateTime.UtcNow)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }

            return base.SendAsync(request, cancellationToken);
        }
    }
}
