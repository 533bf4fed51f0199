/*
 * Entry point contract that runs asynchronously and reports an ExitCode.
 */
using System.Threading.Tasks;

namespace Unity.Licensing.Client
{
    interface IExecutor
    {
        Task<ExitCode> RunAsync();
    }
}
