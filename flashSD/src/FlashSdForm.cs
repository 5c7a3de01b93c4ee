/*
 * Runs two independent chains of background workers behind a Windows Forms dialog. On load, one
 * worker fetches a JSON resource list that names an SD-card image and a map of platform archives,
 * and lists the removable drives for the combo boxes. The format button downloads the image to the
 * temp folder unless a copy is already there, then runs an external disk imager on it. The
 * download button is enabled once a platform and a drive are chosen; it downloads and extracts the
 * platform archive, then copies its files onto the chosen drive. Each stage's completion handler
 * starts the next stage, and UI updates from off-thread handlers go through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace flashSD
{
	public partial class FlashSdForm : Form
	{
		private string diskImage;
		private string selectedPlatform;
		private string[] drives;
		private string selectedDrive;

		private string diskImageUrl
		{
			get
			{
				return $"{Constants.BUCKET_URL}/{diskImage}";
			}
		}

		/// <summary>
		/// Points to the image's file name in the temp folder. A file already there is treated as a
		/// finished download, which is why a failed download deletes it.
		/// </summary>
		private string imageTmpLocation
		{
			get
			{
				return Path.Combine(Path.GetTempPath(), Path.GetFileName(diskImage));
			}
		}

		private string platformUrl
		{
			get
			{
				// Indexes platforms by selectedPlatform, so it can only be used after a platform
				// is picked. The keys are the upper-cased names loaded at start-up.
				return $"{Constants.BUCKET_URL}/{platforms[selectedPlatform]}";
			}
		}

		private string platformZipLocation
		{
			get
			{
				return Path.Combine(Path.GetTempPath(), Path.GetFileName(platforms[selectedPlatform]));
			}
		}

		private string platformLocation
		{
			get
			{
				// The extract worker unpacks into the temp root, so this folder exists only if the
				// archive holds a top-level folder named like the zip file without its extension.
				return Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(platforms[selectedPlatform]));
			}
		}

		private Dictionary<string, string> platforms = new Dictionary<string, string>();

		public FlashSdForm()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			getLatestBackgroundWorker.RunWorkerAsync();
		}

		private void getLatestBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			using (var client = new WebClient())
			{
				JObject resources = JObject.Parse(client.DownloadString(Constants.LATEST_RESOURCES_URL));

				diskImage = (string) resources["sd_image"];

				foreach (var platform in resources["platforms"])
				{
					var property = (JProperty) platform;
					// Keys are upper-cased, so two platform names that differ only in case make
					// Add throw, which reaches the completion handler as e.Error. Each entry is
					// cast to JProperty, so "platforms" must be a JSON object.
					platforms.Add(property.Name.ToUpperInvariant(), (string) property.Value);
				}
			}

			var allDrives = DriveInfo.GetDrives();

			// Keeps only removable drives, identified by root name, such as a drive letter with a
			// trailing backslash.
			drives = allDrives.Where(d => d.DriveType == DriveType.Removable).Select(d => d.Name).ToArray();
		}

		private void getLatestBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On failure the combo boxes stay empty, so no selection can be made and the download
			// button is never enabled.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message);
				return;
			}
			platformComboBox.Items.AddRange(platforms.Keys.ToArray());
			driveComboBox.Items.AddRange(drives);
		}

		private void formatButton_Click(object sender, EventArgs e)
		{
			formatButton.Enabled = false;
			formatProgressBar.Show();
			formatProgressLabel.Show();

			imageDownloadBackgroundWorker.RunWorkerAsync();
		}

		private void imageDownloadBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (!File.Exists(imageTmpLocation))
			{
				using (var client = new WebClient())
				{
					client.DownloadProgressChanged += imageDownloadBackgroundWorker_ProgressChanged;
					client.DownloadFileCompleted += imageDownloadBackgroundWorker_RunWorkerCompleted;
					// DownloadFileAsync returns at once, so DoWork finishes before the download
					// does. Progress and completion arrive through the WebClient events wired to
					// the two handlers above.
					client.DownloadFileAsync(new Uri(diskImageUrl), imageTmpLocation);
				}
			}
			else
			{
				// For a cached image, the completion handler is called with null arguments, which
				// it treats as success.
				imageDownloadBackgroundWorker_RunWorkerCompleted(null, null);
			}
		}

		private void imageDownloadBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.Invoke(new MethodInvoker(() => {
				formatProgressBar.Value = e.ProgressPercentage;
			}));
		}

		private void imageDownloadBackgroundWorker_RunWorkerCompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e != null && e.Error != null)
			{
				File.Delete(imageTmpLocation);
				this.Invoke(new MethodInvoker(() => {
					formatProgressLabel.Text = "Download failed: " + e.Error.Message;
					formatButton.Enabled = true;
				}));
				return;
			}
			this.Invoke(new MethodInvoker(() => {
				formatProgressLabel.Text = "Running formatter...";
				formatProgressBar.Style = ProgressBarStyle.Marquee;
			}));
			formatBackgroundWorker.RunWorkerAsync();
		}

		private void formatBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (!File.Exists(Constants.DOTNET_DISK_IMAGER_PATH))
			{
				throw new FileNotFoundException("dotNet Disk Imager not found");
			}

			Process process = new Process();
			// Double quotes are stripped from the path before it is wrapped in quotes. The other
			// arguments are fixed text, so the drive chosen in driveComboBox is not passed.
			process.StartInfo = new ProcessStartInfo(Constants.DOTNET_DISK_IMAGER_PATH, $"-d D -w -i \"{imageTmpLocation.Replace("\"", string.Empty)}\" -z on")
			{
				UseShellExecute = false
			};
			process.Start();
			process.WaitForExit();
			// A missing imager or a nonzero exit code throws, and the exception reaches the
			// completion handler as e.Error.
			if (process.ExitCode != 0)
			{
				throw new Exception($"dotNet Disk Imager exited with code {process.ExitCode}");
			}
		}

		private void formatBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				this.Invoke(new MethodInvoker(() => {
					formatProgressLabel.Text = "Format failed: " + e.Error.Message;
					formatProgressBar.Style = ProgressBarStyle.Continuous;
					formatButton.Enabled = true;
				}));
				return;
			}
			this.Invoke(new MethodInvoker(() => {
				formatProgressLabel.Text = "Finished!";
				formatProgressBar.Style = ProgressBarStyle.Continuous;
				formatProgressBar.Value = formatProgressBar.Maximum;
				platformComboBox.Enabled = true;
				driveComboBox.Enabled = true;
			}));
		}

		private void platformComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			selectedPlatform = (string) platformComboBox.SelectedItem;

			enableDownloadButton();
		}

		private void driveComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			selectedDrive = (string) driveComboBox.SelectedItem;

			enableDownloadButton();
		}

		private void enableDownloadButton()
		{
			// Only enables the button. Once both selections exist it stays enabled until
			// downloadButton_Click disables it.
			if (selectedDrive != null && selectedPlatform != null)
			{
				downloadButton.Enabled = true;
			}
		}

		private void downloadButton_Click(object sender, EventArgs e)
		{
			downloadButton.Enabled = false;
			downloadProgressBar.Show();
			downloadProgressLabel.Show();

			platformDownloadBackgroundWorker.RunWorkerAsync();
		}

		private void platformDownloadBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (!File.Exists(platformZipLocation))
			{
				using (var client = new WebClient())
				{
					client.DownloadProgressChanged += platformDownloadBackgroundWorker_ProgressChanged;
					client.DownloadFileCompleted += platformDownloadBackgroundWorker_RunWorkerCompleted;
					client.DownloadFileAsync(new Uri(platformUrl), platformZipLocation);
				}
			}
			else
			{
				platformDownloadBackgroundWorker_RunWorkerCompleted(null, null);
			}
		}

		private void platformDownloadBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.Invoke(new MethodInvoker(() => {
				downloadProgressBar.Value = e.ProgressPercentage;
			}));
		}

		private void platformDownloadBackgroundWorker_RunWorkerCompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e != null && e.Error != null)
			{
				File.Delete(platformZipLocation);
				this.Invoke(new MethodInvoker(() => {
					downloadProgressLabel.Text = "Download failed: " + e.Error.Message;
					downloadButton.Enabled = true;
				}));
				return;
			}
			this.Invoke(new MethodInvoker(() => {
				downloadProgressLabel.Text = "Extracting Files...";
				downloadProgressBar.Style = ProgressBarStyle.Marquee;
			}));
			extractBackgroundWorker.RunWorkerAsync();
		}

		private void extractBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (!Directory.Exists(platformLocation))
			{
				// If a folder already exists at platformLocation, extraction is skipped and that
				// folder's current contents are used.
				ZipFile.ExtractToDirectory(platformZipLocation, Path.GetTempPath());
			}
		}

		private void extractBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.Invoke(new MethodInvoker(() => {
				downloadProgressLabel.Text = "Writing Files...";
				downloadProgressBar.Style = ProgressBarStyle.Marquee;
			}));
			writeFilesBackgroundWorker.RunWorkerAsync();
		}

		private void writeFilesBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Empty drive
			foreach (string file in Directory.GetFiles(selectedDrive))
			{
				// Only files directly in the drive root are deleted; subfolders and their contents
				// stay.
				File.Delete(file);
			}

			foreach (string file in Directory.GetFiles(platformLocation))
			{
				// Copies only the top-level files of the extracted folder, without overwrite. This
				// succeeds because the root was just cleared of files.
				File.Copy(file, Path.Combine(selectedDrive, Path.GetFileName(file)));
			}
		}

		private void writeFilesBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				this.Invoke(new MethodInvoker(() => {
					downloadProgressLabel.Text = "Writing failed: " + e.Error.Message;
					downloadProgressBar.Style = ProgressBarStyle.Continuous;
					downloadButton.Enabled = true;
				}));
				return;
			}
			this.Invoke(new MethodInvoker(() => {
				downloadProgressLabel.Text = "Finished!";
				downloadProgressBar.Style = ProgressBarStyle.Continuous;
				downloadProgressBar.Value = downloadProgressBar.Maximum;
			}));
		}
	}
}
