/*
 * Queries the Azure instance metadata service for the compute metadata of the current VM and turns
 * it into an OpenTelemetry Resource of cloud, host and Azure attributes. Detect builds and sends a
 * synchronous GET. Only a 200 response goes on to ReadVmResponse, which deserializes the JSON
 * through the source-generated SourceGenerationContext and maps its fields onto
 * AzureResourceConventions keys.
 */
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using OpenTelemetry.Detectors.Azure.Resources;

namespace OpenTelemetry.Resources.Azure;

public sealed class AzureResourceDetector : IResourceDetector
{
    /// <summary>
    /// Bounds the send through a cancellation token. Being shorter than the client's seven-second
    /// timeout, this is the limit that fires first.
    /// </summary>
    private static readonly TimeSpan DetectTimeout = TimeSpan.FromSeconds(5);
    /// <summary>
    /// One static client is shared by every Detect call on every instance.
    /// </summary>
    private static readonly HttpClient Client = new()
    {
        Timeout = TimeSpan.FromSeconds(7),
    };

    private const string DefaultUri = "http://169.254.169.254";
    private const string Path = "/metadata/instance/compute?api-version=2020-06-01";

    public Resource Detect()
    {
        var cancellationTokenSource = new CancellationTokenSource(DetectTimeout);
        var cancellationToken = cancellationTokenSource.Token;

        // The variable replaces only the base part, and Path is appended as plain text, so the
        // value should carry no trailing path or slash.
        var uri = new Uri((Environment.GetEnvironmentVariable("AZURE_METADATA_BASE_URI") ?? DefaultUri) + Path);
        using var request = new HttpRequestMessage(HttpMethod.Get, uri);
        // The metadata service expects this header on each request.
        request.Headers.Add("Metadata", "True");

        using HttpResponseMessage responseMessage = Client.Send(request, cancellationToken);
        // Any status other than 200, including other success codes, yields an empty resource.
        return responseMessage.StatusCode != HttpStatusCode.OK
            ? Resource.Empty
            : ReadVmResponse(responseMessage);
    }

    private static Resource ReadVmResponse(HttpResponseMessage responseMessage)
    {
        var stream = responseMessage
            .Content
            .ReadAsStream();
        // Deserialize returns null when the body is the JSON literal null, which is handled below
        // as an empty resource.
        var vmResponse = JsonSerializer.Deserialize<AzureVmMetadataResponse>(stream,
            SourceGenerationContext.Default.AzureVmMetadataResponse);
        if (vmResponse == null)
        {
            return Resource.Empty;
        }
        // The nested image fields are null-guarded, so a missing storageProfile or imageReference
        // still produces empty-string image attributes.
        return new Resource(new Dictionary<string, object?>
        {
            {AzureResourceConventions.CloudProvider, AzureResourceConventions.Azure},
            {AzureResourceConventions.CloudPlatform, AzureResourceConventions.AzureVm},
            {AzureResourceConventions.CloudRegion, vmResponse.Location},
            {AzureResourceConventions.HostName, vmResponse.Name},
            {AzureResourceConventions.HostType, vmResponse.VmSize},
            {AzureResourceConventions.HostId, vmResponse.ResourceId},
            {AzureResourceConventions.AzureVmScaleSetName, vmResponse.VmScaleSetName},
            {AzureResourceConventions.HostImageName, vmResponse.StorageProfile?.ImageReference?.Offer ?? string.Empty },
            {AzureResourceConventions.OsType, vmResponse.OsType},
            {AzureResourceConventions.HostImageVersion, vmResponse.Version},
            {AzureResourceConventions.HostImageId, vmResponse.StorageProfile?.ImageReference?.Id ?? string.Empty},
            {AzureResourceConventions.HostImageProviderName, vmResponse.StorageProfile?.ImageReference?.Publisher ?? string.Empty},
            {AzureResourceConventions.AzureResourceSkuName, vmResponse.StorageProfile?.ImageReference?.Sku ?? string.Empty},
            {AzureResourceConventions.AzureResourceGroup, vmResponse.ResourceGroupName},
            {AzureResourceConventions.AzureVmId, vmResponse.VmId},
            {AzureResourceConventions.CloudAccountId, vmResponse.SubscriptionId},
        });
    }
}

[JsonSerializable(typeof(AzureVmMetadataResponse))]
internal sealed partial class SourceGenerationContext : JsonSerializerContext
{
}
