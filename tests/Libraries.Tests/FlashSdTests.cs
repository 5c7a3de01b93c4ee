/*
 * Drives the SD flashing form end to end against a local stub resources server. The test fills a
 * bucket folder with a disk image and a platform zip, points the form's settings at the server and
 * the disk imager's drive D at a file, then clicks format and download in that order. Control
 * reads the form's private fields by reflection. PumpUntil runs the message loop until a label or
 * list shows the work is done.
 */
using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class FlashSdTests
{
    /// <summary>
    /// A renamed field makes GetField return null, and GetValue then throws.
    /// </summary>
    static T Control<T>(Form form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    /// <summary>
    /// DoEvents runs the form's queued events on this thread, and the 10 ms sleep keeps the loop
    /// from spinning; the default limit is 20 seconds.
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

    [Fact]
    public void ListsPlatformsWritesImageAndCopiesPlatformFiles()
    {
        var id = Guid.NewGuid().ToString("N").Substring(0, 8);
        var work = Path.Combine(Path.GetTempPath(), "h2-flashsd-" + id);
        var bucket = Directory.CreateDirectory(Path.Combine(work, "bucket")).FullName;
        var card = Directory.CreateDirectory(Path.Combine(work, "card")).FullName;
        // Bytes wrap mod 256 (i = 40 gives 280, stored as 24), so a zero-filled or truncated copy
        // fails the equality check after formatting.
        var imageBytes = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
        File.WriteAllBytes(Path.Combine(bucket, $"sd-{id}.img"), imageBytes);
        var platform = $"zc706-{id}";
        Directory.CreateDirectory(Path.Combine(bucket, "platforms"));
        using (var zip = ZipFile.Open(Path.Combine(bucket, "platforms", platform + ".zip"), ZipArchiveMode.Create))
        {
            using (var w = new StreamWriter(zip.CreateEntry(platform + "/BOOT.BIN").Open())) w.Write("boot");
            using (var w = new StreamWriter(zip.CreateEntry(platform + "/devicetree.dtb").Open())) w.Write("tree");
        }
        // The stale file must be gone after the download, since the card's file list is later
        // expected to be exactly the two platform files.
        File.WriteAllText(Path.Combine(card, "old.txt"), "stale");

        // Binding to port 0 lets the OS pick a free port, which is freed again so the stub server
        // can take it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var server = new Stubs.ResourcesServer.ResourcesServer(bucket, port);
        server.Start();

        // Settings lives in the form's assembly, so it is reached by reflection; the value is
        // changed in memory before the form is created.
        var settings = (ApplicationSettingsBase)typeof(flashSD.FlashSdForm).Assembly.GetType("flashSD.Properties.Settings")
            .GetProperty("Default").GetValue(null);
        settings["ResourcesServer"] = $"http://127.0.0.1:{port}";
        // The format step's output is later read back from this path and compared with the image
        // bytes.
        Environment.SetEnvironmentVariable("DISKIMAGER_DRIVE_D", Path.Combine(work, "card.img"));

        var form = new flashSD.FlashSdForm();
        try
        {
            form.Show();
            var platforms = Control<ComboBox>(form, "platformComboBox");
            var drives = Control<ComboBox>(form, "driveComboBox");
            PumpUntil(() => platforms.Items.Count > 0);
            // The list shows the zip's name upper-cased.
            Assert.Equal(new object[] { platform.ToUpperInvariant() }, platforms.Items.Cast<object>().ToArray());

            // Step 1: the image goes through the disk imager to drive D's target.
            Control<Button>(form, "formatButton").PerformClick();
            PumpUntil(() => Control<Label>(form, "formatProgressLabel").Text == "Finished!");
            Assert.Equal(imageBytes, File.ReadAllBytes(Path.Combine(work, "card.img")));

            // Step 2: no removable drive under Mono here, so a folder stands in for the card.
            drives.Items.Add(card);
            // Both a drive and a platform are chosen before the download is clicked.
            drives.SelectedItem = card;
            platforms.SelectedIndex = 0;
            Control<Button>(form, "downloadButton").PerformClick();
            PumpUntil(() => Control<Label>(form, "downloadProgressLabel").Text == "Finished!");
            // An ordinal sort makes the comparison independent of the order the file system
            // returns.
            Assert.Equal(new[] { "BOOT.BIN", "devicetree.dtb" }, Directory.GetFiles(card).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            Assert.Equal("tree", File.ReadAllText(Path.Combine(card, "devicetree.dtb")));
        }
        finally
        {
            // The form is closed and the server stopped before the temp-directory copies named
            // after the image and platform are removed, then the work tree.
            form.Close();
            server.Stop();
            File.Delete(Path.Combine(Path.GetTempPath(), $"sd-{id}.img"));
            File.Delete(Path.Combine(Path.GetTempPath(), platform + ".zip"));
            if (Directory.Exists(Path.Combine(Path.GetTempPath(), platform))) Directory.Delete(Path.Combine(Path.GetTempPath(), platform), true);
            Directory.Delete(work, true);
        }
    }
}
