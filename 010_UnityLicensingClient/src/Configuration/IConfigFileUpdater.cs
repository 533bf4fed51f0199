/*
 * Collects configuration changes through chained AddOrUpdate calls, then writes them with TrySave.
 */
using System.Diagnostics.CodeAnalysis;

namespace Unity.Licensing.Client.Configuration
{
    public interface IConfigFileUpdater
    {
        IConfigFileUpdater AddOrUpdate(string key, object value);
        /// <summary>
        /// When TrySave returns false, errorMessage is guaranteed non-null.
        /// </summary>
        bool TrySave([NotNullWhen(false)] out string errorMessage);
    }
}
