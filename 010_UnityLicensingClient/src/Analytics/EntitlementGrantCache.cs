namespace Unity.Licensing.Client.Analytics
{
    /// <summary>
    /// Per-connection cache of the entitlement grants reported to analytics.
    /// </summary>
    public class EntitlementGrantCache
    {
    }
}
