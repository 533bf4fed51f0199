// Replacement for the outside result-types library (Unity.Licensing.Infrastructure): several
// results gathered into one outcome, with the list of the single results.
using System.Collections.Generic;

namespace Unity.Licensing.Infrastructure
{
    public class AggregatedResultsWithCode<T> : Result
    {
        public List<Result> Results { get; }

        public AggregatedResultsWithCode(bool success, string error, IEnumerable<Result> results)
            : base(success, error)
        {
            Results = new List<Result>(results);
        }
    }

    public static class ResultExtensions
    {
        /// <summary>
        /// Succeeds when at least one result succeeded; otherwise fails with the given error.
        /// </summary>
        public static AggregatedResultsWithCode<T> AnySuccessWithCode<T>(this IEnumerable<ResultWithCode<T>> results, string error)
        {
            var list = new List<Result>(results);
            var success = list.Exists(r => r.Success);
            return new AggregatedResultsWithCode<T>(success, success ? null : error, list);
        }
    }
}
