/*
 * Builds the client's analytics events and spans and writes them as log entries. The static
 * helpers create a ClientEventBase or span under a versioned event name, add key/value data and
 * send it. Write turns an event type, a UTC timestamp and a data dictionary into one JSON log
 * line. Logger is shared static state that starts as a NullLogger, so everything written before
 * the program assigns a real logger is discarded. The two span classes set their Operation and
 * first data at construction and add more data later, as the connection or operation progresses.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Unity.Licensing.Client.Analytics.AnalyticEvents;
using Unity.Licensing.Client.Extensions;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Client.Analytics
{
    /// <summary>
    /// The client's analytics events and spans. There is no analytics server: each event is written as
    /// one JSON object through the program's logging, and nothing is sent anywhere.
    /// </summary>
    public static class LicensingClientAnalytics
    {
        public static ILogger Logger { get; set; } = NullLogger.Instance;

        /// <summary>
        /// Any serialization or logging failure is caught and logged as a warning, so writing
        /// analytics never throws to the caller.
        /// </summary>
        internal static void Write(string eventType, IReadOnlyDictionary<string, object> data)
        {
            try
            {
                // The timestamp is taken at write time, and the values in data must be
                // serializable by System.Text.Json; for example, type "x" with data {"a":1} is
                // logged as {"type":"x","ts":"...","data":{"a":1}}.
                Logger.LogInformation("{AnalyticsEvent}", JsonSerializer.Serialize(new { type = eventType, ts = DateTime.UtcNow, data }));
            }
            catch (Exception e)
            {
                Logger.LogWarning(e, "Unable to write analytics event {EventType}", eventType);
            }
        }

        public static void SendIpcStartListeningEvent(string ipcServerType, bool isPrimary)
        {
            new IpcStartListeningEvent(ipcServerType, isPrimary).Send();
        }

        public static void SendIpcError(string error)
        {
            var ipcError = new ClientEventBase("licensing.client.ipcError.v1");
            ipcError.AddData("error", error);
            ipcError.Send();
        }

        public static IpcConnectionSpan IpcConnectionSpan(int connectionCount, string sessionId, string ipcServerType)
        {
            return new IpcConnectionSpan(connectionCount, sessionId, ipcServerType);
        }

        public static IpcRequestSpan IpcRequestSpan()
        {
            return new IpcRequestSpan();
        }

        public static BackgroundProcessSpan BackgroundProcessSpan(string product, string operation)
        {
            return new BackgroundProcessSpan(product, operation);
        }

        public static void SendBindingErrors(ContextValidation contextValidation)
        {
            var bindingErrors = new ClientEventBase("licensing.client.bindingErrors.v1");
            // Only two facts about the context validation are recorded: whether no licence context
            // key is supported, and whether the context is valid.
            bindingErrors.AddData("noLicenseContextKeySupported", contextValidation.NoLicenseContextKeySupported);
            bindingErrors.AddData("isValid", contextValidation.IsValid);
            bindingErrors.Send();
        }

        public static void SendEntitlementGroupLoadedEvent(IEntitlementGroup entitlementGroup, EntitlementGroupChangeReason changeReason)
        {
            var loaded = new ClientEventBase("licensing.client.entitlementGroupLoaded.v1");
            loaded.AddData("entitlementGroupId", entitlementGroup.Identifier);
            loaded.AddData("productName", entitlementGroup.ProductName);
            // A missing licence type records null instead of throwing, and the "G" format records
            // the enum member's name rather than its number.
            loaded.AddData("licenseType", entitlementGroup.LicenseType?.ToString("G"));
            loaded.AddData("validTo", entitlementGroup.ValidTo);
            loaded.AddData("validationErrors", entitlementGroup.ValidationErrors);
            loaded.AddData("changeReason", changeReason.ToString("G"));
            loaded.Send();
        }
    }

    /// <summary>
    /// Span of one pipe connection; updated when the client's handshake tells who it is.
    /// </summary>
    public class IpcConnectionSpan : ClientSpanBase
    {
        public IpcConnectionSpan(int connectionCount, string sessionId, string ipcServerType)
            : base("licensing.client.ipcConnection.v1")
        {
            // The server type serves both as the span's Operation and as a data field.
            Operation = ipcServerType;
            AddData("connectionCount", connectionCount);
            AddData("sessionId", sessionId);
            AddData("ipcServerType", ipcServerType);
        }

        /// <summary>
        /// Adds the caller's protocol version, user agent and correlation id, which are known only
        /// after the handshake, to the data recorded at construction.
        /// </summary>
        public void UpdateIpcContext(string protocolVersion, string userAgent, string externalCorrelationId)
        {
            AddData("protocolVersion", protocolVersion);
            AddData("userAgent", userAgent);
            AddData("externalCorrelationId", externalCorrelationId);
        }
    }

    /// <summary>
    /// Span of one background operation and its outcome.
    /// </summary>
    public class BackgroundProcessSpan : ClientSpanBase
    {
        public BackgroundProcessSpan(string product, string operation)
            : base("licensing.client.backgroundProcess.v1")
        {
            Operation = operation;
            AddData("product", product);
            // Success is recorded as true from the start, so a span whose result is never set
            // reports success; SetExecutionResult adds the actual outcome under the same key.
            AddData("success", true);
        }

        public void SetExecutionResult(bool success, string error = null)
        {
            AddData("success", success);
            AddData("error", error);
        }

        /// <summary>
        /// Copies a Result's success flag and error into the other overload.
        /// </summary>
        public void SetExecutionResult(Result result)
        {
            SetExecutionResult(result.Success, result.Error);
        }
    }
}
