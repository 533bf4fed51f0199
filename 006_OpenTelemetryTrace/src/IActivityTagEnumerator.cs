using System.Collections.Generic;

namespace OpenTelemetry.Trace
{
    /// <summary>
    /// Interface that allows enumerating activity tags.
    /// </summary>
    public interface IActivityTagEnumerator
    {
        /// <summary>
        /// Handles a single activity tag.
        /// </summary>
        bool ForEach(KeyValuePair<string, object> item);
    }
}
