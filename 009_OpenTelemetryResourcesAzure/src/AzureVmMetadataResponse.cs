/*
 * Receives the top-level compute metadata JSON that AzureResourceDetector deserializes and maps
 * onto resource attributes. String properties start as empty strings, so fields missing from the
 * response become empty attribute values rather than null.
 */
using System.Text.Json.Serialization;

namespace OpenTelemetry.Resources.Azure;

internal sealed class AzureVmMetadataResponse
{
    [JsonPropertyName("location")]
    public string Location { get; set; } = string.Empty;
    [JsonPropertyName("name")]
    public string Name { get; set; } = string.Empty;
    [JsonPropertyName("osType")]
    public string OsType { get; set; } = string.Empty;
    [JsonPropertyName("resourceGroupName")]
    public string ResourceGroupName { get; set; } = string.Empty;
    [JsonPropertyName("resourceId")]
    public string ResourceId { get; set; } = string.Empty;
    [JsonPropertyName("subscriptionId")]
    public string SubscriptionId { get; set; } = string.Empty;
    /// <summary>
    /// Unlike its siblings this is nullable and stays null when the JSON omits storageProfile, so
    /// readers must guard it.
    /// </summary>
    [JsonPropertyName("storageProfile")]
    public AzureVmStorageProfile? StorageProfile { get; set; }
    [JsonPropertyName("version")]
    public string Version { get; set; } = string.Empty;
    [JsonPropertyName("vmId")]
    public string VmId { get; set; } = string.Empty;
    [JsonPropertyName("vmScaleSetName")]
    public string VmScaleSetName { get; set; } = string.Empty;
    [JsonPropertyName("vmSize")]
    public string VmSize { get; set; } = string.Empty;
}
