namespace OpenTelemetry.Detectors.Azure.Resources;

/// <summary>
/// Resource attribute keys and values that the VM detector sets. Keys follow the OpenTelemetry
/// semantic conventions; the four the conventions lack are plain dotted lowercase keys.
/// </summary>
internal static class AzureResourceConventions
{
    public const string CloudProvider = "cloud.provider";
    public const string CloudPlatform = "cloud.platform";
    public const string CloudRegion = "cloud.region";
    public const string CloudAccountId = "cloud.account.id";
    public const string HostName = "host.name";
    public const string HostType = "host.type";
    public const string HostId = "host.id";
    public const string HostImageName = "host.image.name";
    public const string HostImageId = "host.image.id";
    public const string HostImageVersion = "host.image.version";
    public const string HostImageProviderName = "host.image.provider.name";
    public const string OsType = "os.type";
    public const string AzureResourceGroup = "azure.resource_group.name";
    public const string AzureResourceSkuName = "azure.resource.sku.name";
    public const string AzureVmId = "azure.vm.id";
    public const string AzureVmScaleSetName = "azure.vm.scaleset.name";

    public const string Azure = "azure";
    public const string AzureVm = "azure_vm";
}
