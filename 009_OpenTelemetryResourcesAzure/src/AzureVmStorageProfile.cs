/*
 * Wraps only the imageReference object nested inside the VM storage profile JSON.
 */
using System.Text.Json.Serialization;

namespace OpenTelemetry.Resources.Azure;

internal sealed class AzureVmStorageProfile
{
    [JsonPropertyName("imageReference")]
    public AzureVmImageReference? ImageReference { get; set; }
}
