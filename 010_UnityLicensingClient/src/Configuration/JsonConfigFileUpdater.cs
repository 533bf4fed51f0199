/*
 * Collects configuration key/value pairs in memory and merges them into a JSON file on disk while
 * holding a named mutex derived from the file path. AddOrUpdate only stages values. TrySave
 * creates the file as {} if it is missing, applies every staged pair to the parsed content, writes
 * the file back and then drops the pairs it wrote. The mutex name is the hex SHA-256 of the path,
 * so any process using the same path shares one lock, and the name contains no path separators.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Unity.Licensing.EntitlementResolver.Utils;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.FileSystem;

namespace Unity.Licensing.Client.Configuration
{
    public sealed class JsonConfigFileUpdater : IConfigFileUpdater, IDisposable
    {
        private string m_ConfigFilePath;
        private IFileSystem m_FileSystem;
        private Mutex m_Mutex;
        private ConcurrentDictionary<string, object> m_ConfigKeyValueList = new ConcurrentDictionary<string, object>();

        public JsonConfigFileUpdater(string configFilePath, IFileSystem fileSystem)
        {
            if (string.IsNullOrWhiteSpace(configFilePath)) {
                throw new ArgumentException("Configuration file path can not be null or empty.", nameof(configFilePath));
            }

            m_FileSystem = fileSystem;

            m_ConfigFilePath = configFilePath;
            var pathHash = SHA256.HashData(Encoding.UTF8.GetBytes(m_ConfigFilePath));
            m_Mutex = new Mutex(false, Convert.ToHexString(pathHash));
        }

        public IConfigFileUpdater AddOrUpdate(string key, object value)
        {
            // Staging the same key again replaces its value, so the last call wins. Returning this
            // lets calls be chained.
            m_ConfigKeyValueList.AddOrUpdate(key, addValueFactory: _ => value, updateValueFactory: (k, v) => value);
            return this;
        }

        public bool TrySave(out string errorMessage)
        {
            errorMessage = string.Empty;
            // When nothing is staged, the method touches neither the file nor the lock.
            if (m_ConfigKeyValueList.Count == 0) {
                return true;
            }

            try
            {
                // WaitOne has no timeout, so a save blocks until no other holder of this path's
                // mutex is writing.
                m_Mutex.WaitOne();
                if (!m_FileSystem.FileExists(m_ConfigFilePath)) {
                    m_FileSystem.EnsureDirectoryPathToFile(m_ConfigFilePath);
                    m_FileSystem.WriteAllText(m_ConfigFilePath, "{}");
                }
                var jsonData = new JsonConfigurationData(File.ReadAllText(m_ConfigFilePath));
                var pending = m_ConfigKeyValueList.ToArray();
                foreach (var (key, value) in pending) {
                    jsonData.SetValue(key, value);
                }
                m_FileSystem.WriteAllText(m_ConfigFilePath, jsonData.GetJsonString);
                // Pending values are cleared only after a successful write; on failure they stay
                // for the next attempt. A value added or changed meanwhile stays for the next save.
                foreach (var written in pending) {
                    m_ConfigKeyValueList.TryRemove(written);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported through errorMessage and a false result rather than thrown.
                errorMessage = $"An unexpected error has occurred while updating config in {m_ConfigFilePath}. Message: {ex.Message}";
                return false;
            }
            finally
            {
                m_Mutex.ReleaseMutex();
            }
        }

        public void Dispose()
        {
            m_Mutex?.Dispose();
        }
    }
}
