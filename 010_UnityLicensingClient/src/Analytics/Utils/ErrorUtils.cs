namespace Unity.Licensing.Client.Analytics.Utils
{
    /// <summary>
    /// Error helpers for analytics events.
    /// </summary>
    public static class ErrorUtils
    {
    }
}
