/*
 * Holds a session's settings as a flat string-to-string map read from a JSON file, and shows a
 * suppressible notice when the file's saved version differs from the running plugin's. The
 * constructor fills the map once; HasSetting, LoadSetting and WriteSetting then work only in
 * memory until SaveSession serializes the whole map.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.UserControls;

using Raldaren.Thisavros.Forms;

using System.IO;
using Newtonsoft.Json;

namespace DortaTor.Argo
{
	public class LoadSaveSession : ILoadSaveSession
	{
		protected Dictionary<string, string> settings { get; set; }
		protected string settingsFilePath { get; }

		public LoadSaveSession(string configFileNameAndPath, IPeriplous plugin)
		{
			settingsFilePath = configFileNameAndPath;

			// Starts empty so a missing or unreadable file still leaves a usable map.
			settings = new Dictionary<string, string>();

			if (File.Exists(settingsFilePath))
			{
				plugin.Log.LogMessage("Creating load-save object with file " + configFileNameAndPath + ".");

				try
				{
					string jsonInput = File.ReadAllText(settingsFilePath);
					// A file holding only JSON null deserializes to null, hence the fallback.
					settings = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonInput) ?? new Dictionary<string, string>();

					if (settings.ContainsKey("Version"))
					{
						string versionFromSettings = settings["Version"].TrimStart('v').Substring(0, 5).TrimEnd('.');
						string versionOfCurrentPlugin = plugin.PERIPLOUS_VERSION.TrimStart('v').Substring(0, 5).TrimEnd('.');

						if (versionFromSettings != versionOfCurrentPlugin)
						{
							SuppressableNoticeControl.TryCreate(plugin.UserSettings, "Version Mismatch", "VersionMismatch", $"You have loaded a session file which was saved from an earlier version of this application ({versionFromSettings} vs {versionOfCurrentPlugin}). That may work, but consistent behavior across different versions is not guaranteed. Double check the configuration of relevant settings to ensure your preferred use case was loaded correctly.");
                        }
					}
					else
					{
						SuppressableNoticeControl.TryCreate(plugin.UserSettings, "Version Mismatch", "VersionMismatch", $"You have loaded a session file which was saved from an earlier version of this application, or no version for the file was identified. That may work, but consistent behavior across different versions is not guaranteed. Double check the configuration of relevant settings to ensure your preferred use case was loaded correctly.");
                    }
				}
				catch(Exception ex)
				{
					plugin.Log.LogException(ex);
				}
			}
			else
			{
				plugin.Log.LogMessage("Unable to locate settings file: " + configFileNameAndPath);
			}
		}

		/// <summary>
		/// The target path may differ from the one loaded; the whole map, including the Version
		/// entry, is written as indented JSON.
		/// </summary>
		public void SaveSession(string configFileNameAndPath)
		{
			string output = JsonConvert.SerializeObject(settings, Formatting.Indented);
			File.WriteAllText(configFileNameAndPath, output);
		}

		public bool HasSetting(string key)
		{
			return settings.ContainsKey(key);
		}

		/// <summary>
		/// Throws KeyNotFoundException for an absent key, so callers check HasSetting first.
		/// </summary>
		public string LoadSetting(string key)
		{
			return settings[key];
		}

		public void WriteSetting(string key, string value)
		{
			settings[key] = value;
		}
	}
}
