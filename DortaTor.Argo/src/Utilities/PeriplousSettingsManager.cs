using System;
using System.Collections.Generic;
using System.IO;

using DortaTor.Argo.Interfaces;
using Newtonsoft.Json;

namespace DortaTor.Argo.Utilities
{
    /// <summary>
    /// The user's preferences for one plugin (remembered folders, suppressed notices, last
    /// choices), kept as a JSON dictionary under the user directory. Every write is saved at
    /// once, so the values survive a restart; Reset forgets them all.
    /// </summary>
    public class PeriplousSettingsManager
    {
        private readonly object settingsLock = new object();

        private Log log { get; }

        private Dictionary<string, string> settings { get; set; }

        public string FileName { get; }

        public bool SuppressDialogs => log.SuppressDialogs;

        public OperatingEnvironmentSettings OperatingEnvironment { get; }

        public PeriplousSettingsManager(IPeriplousFactory factory, Log _log)
        {
            log = _log;
            FileName = Path.Combine(Argo.UserDirectory, factory.Name + ".Periplous.settings.json");
            settings = new Dictionary<string, string>();
            OperatingEnvironment = new OperatingEnvironmentSettings(this);

            if (File.Exists(FileName))
            {
                try
                {
                    settings = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FileName)) ?? new Dictionary<string, string>();
                }
                catch (Exception ex)
                {
                    log.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Null when the setting was never written.
        /// </summary>
        public string ReadSetting(string key)
        {
            lock (settingsLock)
            {
                return settings.TryGetValue(key, out string value) ? value : null;
            }
        }

        public void WriteSetting(string key, object value)
        {
            lock (settingsLock)
            {
                settings[key] = value?.ToString();
                save();
            }
        }

        /// <summary>
        /// The remembered folder, or the user's documents folder when none is remembered or it no
        /// longer exists.
        /// </summary>
        public string ReadDirectorySetting(string key)
        {
            string directory = ReadSetting(key);
            return !string.IsNullOrEmpty(directory) && Directory.Exists(directory)
                ? directory
                : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        public void WriteDirectorySetting(string key, string directory)
        {
            WriteSetting(key, directory);
        }

        public void Reset()
        {
            lock (settingsLock)
            {
                settings.Clear();
                save();
            }
            log.LogMessage("User preferences reset.");
        }

        private void save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            File.WriteAllText(FileName, JsonConvert.SerializeObject(settings, Formatting.Indented));
        }

        /// <summary>
        /// Paths in session files are stored relative to the install directory; written with
        /// either separator.
        /// </summary>
        public static string MakeAbsolutePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;

            path = path.Replace('\\', Path.DirectorySeparatorChar);
            return Path.IsPathRooted(path) ? path : Path.GetFullPath(Path.Combine(Argo.InstallDirectory, path));
        }

        public static string MakeRelativePath(string path)
        {
            if (string.IsNullOrEmpty(path) || !Path.IsPathRooted(path))
                return path;

            string installDirectory = Argo.InstallDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(installDirectory) ? fullPath.Substring(installDirectory.Length) : path;
        }

        /// <summary>
        /// Notices the user chose not to see again, by the key they are suppressed under.
        /// </summary>
        public class OperatingEnvironmentSettings
        {
            private PeriplousSettingsManager settingsManager { get; }

            public OperatingEnvironmentSettings(PeriplousSettingsManager _settingsManager)
            {
                settingsManager = _settingsManager;
            }

            public bool AutomatedTddNoAssert => bool.TryParse(settingsManager.ReadSetting(nameof(AutomatedTddNoAssert)), out bool suppressed) && suppressed;
        }
    }
}
