// Replacement for the outside result-types library (Unity.Licensing.Infrastructure): the outcome
// of an operation, success or an error message, with the factories its callers use.
namespace Unity.Licensing.Infrastructure
{
    public class Result
    {
        public bool Success { get; }

        public string Error { get; }

        public Result(bool success, string error)
        {
            Success = success;
            Error = error;
        }

        public static Result Ok() => new Result(true, null);

        public static Result Fail(string error) => new Result(false, error);

        public static Result<T> Ok<T>(T value) => new Result<T>(true, null, value);

        public static Result<T> Fail<T>(string error) => new Result<T>(false, error, default);

        public static Result<T> Fail<T>(string error, T value) => new Result<T>(false, error, value);

        public static ResultWithCode<T> Ok<T>(T value, int code) => new ResultWithCode<T>(true, null, value, code);

        public static ResultWithCode<T> Fail<T>(int code, string error) => new ResultWithCode<T>(false, error, default, code);

        public static ResultWithCode<T> Fail<T>(int code, string error, T value) => new ResultWithCode<T>(false, error, value, code);
    }

    public class Result<T> : Result
    {
        public T Value { get; }

        public Result(bool success, string error, T value)
            : base(success, error)
        {
            Value = value;
        }
    }
}
