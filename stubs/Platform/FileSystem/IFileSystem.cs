// Replaces Unity.Licensing.Platform.FileSystem.IFileSystem of the outside platform library and gives its
// real implementation over the local disk (LocalFileSystem).
namespace Unity.Licensing.Platform.FileSystem
{
    public interface IFileSystem
    {
        bool FileExists(string path);

        /// <summary>Creates the directories on the way to <paramref name="filePath"/> that do not exist.</summary>
        void EnsureDirectoryPathToFile(string filePath);

        void WriteAllText(string path, string text);
    }

    public class LocalFileSystem : IFileSystem
    {
        public bool FileExists(string path) => File.Exists(path);

        public void EnsureDirectoryPathToFile(string filePath)
        {
            var directory = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
        }

        public void WriteAllText(string path, string text) => File.WriteAllText(path, text);
    }
}
