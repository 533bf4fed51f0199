/*
 * Tests AzureResourceDetector against a MetadataServer that is given a temporary file holding a
 * compute metadata document. Detect points AZURE_METADATA_BASE_URI at the server, runs the
 * detector, and clears the variable and deletes the file whatever the outcome. Each test compares
 * the resulting attributes, sorted by key, with the full expected set for its document.
 */
using AzureMetadataStandIn;
using OpenTelemetry.Resources;
using OpenTelemetry.Resources.Azure;

namespace OpenTelemetryResourcesAzure.Tests;

// One class, so the tests that set the base-address variable run one after another.
public class AzureResourceDetectorTests
{
    /// <summary>
    /// Spliced into Compute together with its trailing comma, so passing an empty string instead
    /// still leaves valid JSON.
    /// </summary>
    private const string StorageProfile = """
        "storageProfile": {"imageReference": {"id": "/images/img-1", "offer": "ubuntu", "publisher": "Canonical", "sku": "server"}},
        """;

    private static string Compute(string storageProfile) => $$"""
        {"location": "westeurope", "name": "vm-1", "osType": "Linux", "resourceGroupName": "rg-1",
         "resourceId": "/subscriptions/sub-1/vm-1", "subscriptionId": "sub-1", {{storageProfile}}
         "version": "1.2.3", "vmId": "id-1", "vmScaleSetName": "set-1", "vmSize": "Standard_D2s_v5"}
        """;

    /// <summary>
    /// Lists every attribute the detector should emit; only the four image values differ between
    /// tests.
    /// </summary>
    private static Dictionary<string, object> Expected(string offer, string id, string publisher, string sku) => new()
    {
        ["cloud.provider"] = "azure", ["cloud.platform"] = "azure_vm", ["cloud.region"] = "westeurope",
        ["cloud.account.id"] = "sub-1", ["host.name"] = "vm-1", ["host.type"] = "Standard_D2s_v5",
        ["host.id"] = "/subscriptions/sub-1/vm-1", ["os.type"] = "Linux", ["host.image.version"] = "1.2.3",
        ["azure.resource_group.name"] = "rg-1", ["azure.vm.id"] = "id-1", ["azure.vm.scaleset.name"] = "set-1",
        ["host.image.name"] = offer, ["host.image.id"] = id, ["host.image.provider.name"] = publisher,
        ["azure.resource.sku.name"] = sku,
    };

    private static Resource Detect(string document, string basePath = "")
    {
        var file = Path.GetTempFileName();
        File.WriteAllText(file, document);
        using var server = new MetadataServer(file);
        server.Start();
        // The optional basePath lets a test aim the detector at a path the server does not answer
        // with success.
        Environment.SetEnvironmentVariable("AZURE_METADATA_BASE_URI", server.BaseAddress + basePath);
        try
        {
            return new AzureResourceDetector().Detect();
        }
        finally
        {
            Environment.SetEnvironmentVariable("AZURE_METADATA_BASE_URI", null);
            File.Delete(file);
        }
    }

    /// <summary>
    /// Sorting both sides by key makes the comparison independent of attribute order.
    /// </summary>
    private static void AssertAttributes(Dictionary<string, object> expected, Resource resource) =>
        Assert.Equal(expected.OrderBy(a => a.Key), resource.Attributes.OrderBy(a => a.Key));

    [Fact]
    public void FullDocument_MapsEveryAttribute() =>
        AssertAttributes(Expected("ubuntu", "/images/img-1", "Canonical", "server"), Detect(Compute(StorageProfile)));

    [Fact]
    public void NoStorageProfile_ImageAttributesAreEmpty() =>
        AssertAttributes(Expected("", "", "", ""), Detect(Compute("")));

    [Fact]
    public void NonOkAnswer_GivesEmptyResource() =>
        Assert.Same(Resource.Empty, Detect(Compute(StorageProfile), "/elsewhere"));
}
