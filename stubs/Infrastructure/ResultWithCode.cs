// Replacement for the outside result-types library (Unity.Licensing.Infrastructure): results that
// also carry a status code (HTTP-like).
namespace Unity.Licensing.Infrastructure
{
    public class ResultWithCode : Result
    {
        public int Code { get; }

        public ResultWithCode(bool success, string error, int code)
            : base(success, error)
        {
            Code = code;
        }
    }

    public class ResultWithCode<T> : Result<T>
    {
        public int Code { get; }

        public ResultWithCode(bool success, string error, T value, int code)
            : base(success, error, value)
        {
            Code = code;
        }
    }
}
