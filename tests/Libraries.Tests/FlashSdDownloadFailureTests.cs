/*
 * Drives the flashSD form through formats that fail. It uses a local resources server, and the
 * imager's drive D is mapped to a file path through an environment variable. Format prepares one
 * image in a temporary bucket, serves it on a free loopback port and points the form's
 * ResourcesServer setting at it. It waits for the form to list the image, runs the test's hook,
 * clicks format and waits for a final label before the checks and cleanup. The two tests differ
 * only in that hook and in where the card path lies.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class FlashSdDownloadFailureTests
{
    /// <summary>
    /// Reads a private field of the form by name; a wrong name makes GetField return null and the
    /// call throw.
    /// </summary>
    static T Control<T>(Form form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    /// <summary>
    /// The test thread owns the form, so DoEvents must be pumped here for its handlers to run; the
    /// loop fails after the given seconds, 20 by default.
    /// </summary>
    static void PumpUntil(Func<bool> done, int seconds = 20)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Serves one image, lets the form list it, runs beforeFormat(image) and clicks format with drive D at
    /// cardAt(work folder); check then sees the form, the card's path and the temporary image's path.
    /// </summary>
    static void Format(Action<string> beforeFormat, Func<string, string> cardAt, Action<flashSD.FlashSdForm, string, string> check)
    {
        // Eight hex characters from a GUID keep the folder, image and download names of one run
        // apart from others.
        var id = Guid.NewGuid().ToString("N").Substring(0, 8);
        var work = Path.Combine(Path.GetTempPath(), "flashsd-fail-" + id);
        var bucket = Directory.CreateDirectory(Path.Combine(work, "bucket")).FullName;
        var image = Path.Combine(bucket, $"sd-{id}.img");
        File.WriteAllBytes(image, new byte[] { 1, 2, 3 });

        // Port 0 lets the system pick a free port. The listener is stopped only to free that port
        // for the server.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var server = new Stubs.ResourcesServer.ResourcesServer(bucket, port);
        server.Start();

        // The Settings class is reached by reflection on the form's assembly, and ResourcesServer
        // is pointed at the local server before the form is created.
        var settings = (ApplicationSettingsBase)typeof(flashSD.FlashSdForm).Assembly.GetType("flashSD.Properties.Settings")
            .GetProperty("Default").GetValue(null);
        settings["ResourcesServer"] = $"http://127.0.0.1:{port}";
        var card = cardAt(work);
        // Set before the form exists, so the imager it starts sees drive D as the card path.
        Environment.SetEnvironmentVariable("DISKIMAGER_DRIVE_D", card);

        var form = new flashSD.FlashSdForm();
        try
        {
            form.Show();
            var label = Control<Label>(form, "formatProgressLabel");
            // diskImage becomes non-empty once the form has listed an image from the server, so
            // only then is the hook run.
            PumpUntil(() => !string.IsNullOrEmpty((string)typeof(flashSD.FlashSdForm)
                .GetField("diskImage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)));
            // Running the hook after the listing lets a test remove the image the list already
            // names.
            beforeFormat(image);

            Control<Button>(form, "formatButton").PerformClick();
            // Finished, Download failed and Format failed are the only label texts that end the
            // wait.
            PumpUntil(() => label.Text == "Finished!" || label.Text.StartsWith("Download failed") || label.Text.StartsWith("Format failed"));
            // The download is checked in the system temp folder under the image's own file name.
            check(form, card, Path.Combine(Path.GetTempPath(), $"sd-{id}.img"));
        }
        finally
        {
            form.Close();
            server.Stop();
            // File.Delete does not throw when the download was never written.
            File.Delete(Path.Combine(Path.GetTempPath(), $"sd-{id}.img"));
            Directory.Delete(work, true);
        }
    }

    [Fact]
    public void ImageThatCannotBeDownloadedIsReportedAndNotWritten()
    {
        // The list names the image; it is gone from the server by the time it is fetched.
        Format(File.Delete, work => Path.Combine(work, "card.img"), (form, card, download) =>
        {
            Assert.StartsWith("Download failed", Control<Label>(form, "formatProgressLabel").Text);
            Assert.True(Control<Button>(form, "formatButton").Enabled);
            // Neither the card nor a temporary download may exist after the failure.
            Assert.False(File.Exists(card));
            Assert.False(File.Exists(download));
        });
    }

    [Fact]
    public void ImagerThatCannotWriteTheCardIsReportedAsFailed()
    {
        // No card behind drive D: the imager cannot open its target and exits with an error.
        Format(image => { }, work => Path.Combine(work, "no-card", "card.img"), (form, card, download) =>
        {
            Assert.StartsWith("Format failed", Control<Label>(form, "formatProgressLabel").Text);
            Assert.True(Control<Button>(form, "formatButton").Enabled);
            // After a format failure, the button is enabled again while the drive list is not.
            Assert.False(Control<ComboBox>(form, "driveComboBox").Enabled);
        });
    }
}
