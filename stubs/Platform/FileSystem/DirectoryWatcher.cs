// Replaces Unity.Licensing.Platform.FileSystem.DirectoryWatcher and DirectoryUpdateEventArgs of the outside
// platform library: watches one directory (not its subdirectories) for files matching a filter and reports
// each change as added, updated or deleted files (a rename reports the old path deleted and the new file added).
namespace Unity.Licensing.Platform.FileSystem
{
    public class DirectoryUpdateEventArgs : EventArgs
    {
        public DirectoryUpdateEventArgs(IEnumerable<FileInfo> addedFiles, IEnumerable<FileInfo> updateFiles, IEnumerable<string> deletedFiles)
        {
            AddedFiles = addedFiles;
            UpdateFiles = updateFiles;
            DeletedFiles = deletedFiles;
        }

        public IEnumerable<FileInfo> AddedFiles { get; }

        public IEnumerable<FileInfo> UpdateFiles { get; }

        /// <summary>The full paths of the files that are gone.</summary>
        public IEnumerable<string> DeletedFiles { get; }
    }

    public class DirectoryWatcher : IDisposable
    {
        readonly IFileSystem m_FileSystem;
        readonly FileSystemWatcher m_Watcher;

        public event EventHandler<DirectoryUpdateEventArgs> OnDirectoryUpdate;

        public DirectoryWatcher(IFileSystem fileSystem, string directory, string filter)
        {
            m_FileSystem = fileSystem;
            m_Watcher = new FileSystemWatcher(directory, filter)
            {
                IncludeSubdirectories = false,
                NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size
            };
            m_Watcher.Created += (_, e) => Raise(added: e.FullPath);
            m_Watcher.Changed += (_, e) => Raise(updated: e.FullPath);
            m_Watcher.Deleted += (_, e) => Raise(deleted: e.FullPath);
            m_Watcher.Renamed += (_, e) => Raise(added: e.FullPath, deleted: e.OldFullPath);
            m_Watcher.EnableRaisingEvents = true;
        }

        void Raise(string added = null, string updated = null, string deleted = null)
        {
            // A file already gone again by the time its event is handled is not reported as present.
            FileInfo[] Existing(string path) =>
                path != null && m_FileSystem.FileExists(path) ? new[] { new FileInfo(path) } : Array.Empty<FileInfo>();

            var args = new DirectoryUpdateEventArgs(Existing(added), Existing(updated),
                deleted != null ? new[] { deleted } : Array.Empty<string>());
            if (args.AddedFiles.Any() || args.UpdateFiles.Any() || args.DeletedFiles.Any())
                OnDirectoryUpdate?.Invoke(this, args);
        }

        public void Dispose()
        {
            m_Watcher.EnableRaisingEvents = false;
            m_Watcher.Dispose();
        }
    }
}
