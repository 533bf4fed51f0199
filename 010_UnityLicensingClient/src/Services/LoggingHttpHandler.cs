/*
 * A delegating HTTP handler that logs every request and its response, with full bodies, under a
 * logger named after the consumer type. Exceptions from the inner handler are logged with the
 * request details and rethrown unchanged.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Unity.Licensing.Client.Services
{
    public class LoggingHttpHandler<TConsumer> : DelegatingHandler
    {
        private readonly ILogger m_Logger;

        public LoggingHttpHandler(ILoggerFactory loggerFactory)
        {
            m_Logger = loggerFactory.CreateLogger(GetLoggerName());
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            var requestContent = string.Empty;
            if (request.Content != null)
            {
                // The body is read before sending so it can appear in both the send log and the
                // exception log. It stays empty when the request has no content.
                requestContent = await request.Content.ReadAsStringAsync(cancellationToken);
            }

            HttpResponseMessage response;
            try
            {
                m_Logger.LogDebug("Sending request:[{request.Method} | {request.RequestUri} | {RequestContent}]",
                    request.Method, request.RequestUri, requestContent);

                response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "/!\\ Exception caught while sending request: [{request.Method} | {request.RequestUri} | {RequestContent}]",
                    request.Method, request.RequestUri, requestContent);
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }

            // Non-success status codes are raised to Warning, so failed calls show up without
            // debug logging.
            var logLevel = response.IsSuccessStatusCode ? LogLevel.Debug : LogLevel.Warning;
            m_Logger.Log(logLevel,
                "Handled response: [{response.StatusCode:D} | {response.ReasonPhrase} | {ResponseContent}] from request: [{request.Method} | {request.RequestUri} | {RequestContent}]",
                response.StatusCode, response.ReasonPhrase, await response.Content.ReadAsStringAsync(cancellationToken),
                request.Method, request.RequestUri, requestContent);

            return response;
        }

        internal static string GetLoggerName()
        {
            // For example, TConsumer ReplicationService gives the name
            // "ReplicationService.HttpRequests".
            return typeof(TConsumer).Name + ".HttpRequests";
        }
    }
}
