using System;
using System.IO;

namespace flashSD
{
	/// <summary>
	/// Where the resources and the disk imager are found. The URLs come from the ResourcesServer
	/// setting; a relative imager path is taken beside flashSD.exe.
	/// </summary>
	static class Constants
	{
		public static string BUCKET_URL => Properties.Settings.Default.ResourcesServer.TrimEnd('/');

		public static string LATEST_RESOURCES_URL => $"{BUCKET_URL}/latest.json";

		public static string DOTNET_DISK_IMAGER_PATH => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Settings.Default.DiskImagerPath);
	}
}
