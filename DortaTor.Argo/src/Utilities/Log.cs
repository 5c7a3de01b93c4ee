using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;

namespace DortaTor.Argo.Utilities
{
    /// <summary>
    /// The session's log file: one timestamped line per message or exception, kept under the user
    /// directory. Dialogs shown through it are skipped when SuppressDialogs is set, and shown on the
    /// main window's UI thread once a plugin is registered.
    /// </summary>
    public class Log
    {
        private readonly object fileLock = new object();

        public string FileName { get; }

        public bool SuppressDialogs { get; set; }

        private IPeriplous plugin { get; set; }

        public Log()
        {
            string directory = Path.Combine(Argo.UserDirectory, "Logs");
            Directory.CreateDirectory(directory);
            FileName = Path.Combine(directory, $"Argo_{DateTime.Now:yyyy-MM-dd_HH-mm-ss-fff}.txt");
        }

        public void RegisterPlugin(IPeriplous periplous)
        {
            plugin = periplous;
            LogMessage("Plugin registered with the log: " + periplous.GetType().FullName + ".");
        }

        public void LogMessage(string message)
        {
            lock (fileLock)
            {
                File.AppendAllText(FileName, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {message}{Environment.NewLine}");
            }
        }

        public void LogException(Exception ex)
        {
            LogMessage("Exception: " + ex);

            Show("Error", ex.GetBaseException().Message);
        }

        public void Show(string title, string message)
        {
            LogMessage(title + ": " + message);

            if (!SuppressDialogs)
            {
                onUiThread(() => MessageBox.Show(message, title));
            }
        }

        /// <summary>
        /// Like Show, with a link under the message that opens the given address.
        /// </summary>
        public void Show(string title, string message, string linkText, string url)
        {
            LogMessage(title + ": " + message + " (" + linkText + ": " + url + ")");

            if (SuppressDialogs)
            {
                return;
            }

            onUiThread(() =>
            {
                using (Form dialog = new Form { Text = title, Width = 520, Height = 260, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog })
                {
                    Label text = new Label { Text = message, Dock = DockStyle.Fill, Padding = new Padding(8) };
                    LinkLabel link = new LinkLabel { Text = linkText, Dock = DockStyle.Bottom, Height = 24, Padding = new Padding(8, 0, 0, 0) };
                    link.LinkClicked += (sender, e) => Process.Start(new ProcessStartInfo { FileName = url, UseShellExecute = true });
                    Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                    dialog.Controls.Add(text);
                    dialog.Controls.Add(link);
                    dialog.Controls.Add(ok);
                    dialog.AcceptButton = ok;
                    dialog.ShowDialog();
                }
            });
        }

        private void onUiThread(Action show)
        {
            if (plugin == null)
                show();
            else
                plugin.ConnectionModel.ExecuteThreadSafe(show);
        }

        /// <summary>
        /// Puts each JSON array that holds no objects or arrays on one line, so long numeric
        /// tables stay readable in the log.
        /// </summary>
        public static string CondenseJsonArrays(string json)
        {
            return Regex.Replace(json, @"\[[^\[\]\{\}]*\]", match => Regex.Replace(match.Value, @"\s*\r?\n\s*", ""));
        }
    }
}
