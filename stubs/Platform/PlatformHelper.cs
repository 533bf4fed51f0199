// Replaces Unity.Licensing.Platform.PlatformHelper of the outside platform library:
// the process's runtime information and the paths of named pipes, named the way .NET names them
// (Windows: \\.\pipe\NAME; Unix: a socket file $TMPDIR/CoreFxPipe_NAME, or NAME itself when rooted).
namespace Unity.Licensing.Platform
{
    public static class PlatformHelper
    {
        public static IRuntimeInfo RuntimeInfo { get; } = new RuntimeInfo();

        /// <summary>The full path of the pipe's endpoint on this system.</summary>
        public static string GetPipeFullPath(string pipeName)
        {
            if (RuntimeInfo.IsWindows)
                return @"\\.\pipe\" + pipeName;
            return Path.IsPathRooted(pipeName) ? pipeName : Path.Combine(Path.GetTempPath(), "CoreFxPipe_" + pipeName);
        }

        /// <summary>The name to give a NamedPipeServerStream so that it opens <see cref="GetPipeFullPath"/>.</summary>
        public static string GetServerPipePath(string pipeName)
        {
            return RuntimeInfo.IsWindows ? pipeName : GetPipeFullPath(pipeName);
        }

        /// <summary>Whether the pipe's endpoint exists (on Unix a socket file can outlive its server).</summary>
        public static bool PipeIsAlreadyOpened(string pipeName)
        {
            return File.Exists(GetPipeFullPath(pipeName));
        }
    }
}
