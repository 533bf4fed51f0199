/*
 * Holds the image reference part of the VM metadata JSON. Each property maps one JSON field and
 * defaults to an empty string.
 */
using System.Text.Json.Serialization;

namespace OpenTelemetry.Resources.Azure;

internal sealed class AzureVmImageReference
{
    [JsonPropertyName("id")]
    public string Id { get; set; } = string.Empty;
    [JsonPropertyName("offer")]
    public string Offer { get; set; } = string.Empty;
    [JsonPropertyName("publisher")]
    public string Publisher { get; set; } = string.Empty;
    [JsonPropertyName("sku")]
    public string Sku { get; set; } = string.Empty;
}
