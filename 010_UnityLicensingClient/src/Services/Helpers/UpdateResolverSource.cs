namespace Unity.Licensing.Client.Services.Helpers
{
    /// <summary>
    /// Records which operation asked for a resolver update.
    /// </summary>
    public enum UpdateResolverSource
    {
        Unknown,
        UpdateLicenseOperation,
        ReturnLicenseOperation
    }
}
