/*
 * Checks the running Argo as a whole: booting without a plugin, what the log records, typing lines
 * and Atlas scripts into the script console, going on after a bad script line, and user settings
 * kept across new settings managers. Console tests type through RunningArgo.TypeConsoleLine and
 * poll ConsoleOutput with WaitForOutput. Each passes the whole console text as the failure
 * message, so a timeout shows what did appear.
 */
using System;
using System.IO;
using System.Windows.Forms;

using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.Utilities;
using Xunit;

namespace DortaTor.Argo.Tests
{
    [Collection("Argo")]
    public class ArgoJobTests
    {
        private readonly RunningArgo running;

        public ArgoJobTests(RunningArgo _running)
        {
            running = _running;
        }

        [Fact]
        public void StartsWithoutPluginSaysSoAndOpensTheWindow()
        {
            // The notice is the one RunningArgo read from the dialog it closed during boot; with
            // no plugin found, none is loaded.
            Assert.Equal("Failed to locate any product plugins.", running.NoticeShownWhileBooting);
            Assert.Null(running.Argo.LoadedPluginIfAny);
            Assert.True(running.OnUiThread(() => running.Argo.MainWindow.Visible));
            // Dialogs are suppressed because RunningArgo boots Argo with --nunit.
            Assert.True(running.Argo.ConsoleManager.SuppressDialogs);
        }

        [Fact]
        public void LogFileRecordsTheStart()
        {
            string log = File.ReadAllText(running.Argo.Log.FileName);

            Assert.Contains("Booting up Argo", log);
            Assert.Contains("Main window created.", log);
            Assert.Contains("Script console recording to", log);
        }

        [Fact]
        public void TypedLineShowsItsResultAndAtlasScriptRunsAndIsRecorded()
        {
            string script = Path.Combine(Path.GetTempPath(), $"h6-{Guid.NewGuid():N}.atlas");
            File.WriteAllLines(script, new[] { "do sleep 7" });

            running.TypeConsoleLine($"do load atlas {script}");

            // The console echoes each command with its response; here a script that was found and
            // run answers True.
            Assert.True(running.WaitForOutput($"# command: `do load atlas {script}`; response: `True`"), running.ConsoleOutput);
            string output = running.ConsoleOutput;
            Assert.Contains("# Loading Atlas file", output);
            Assert.Contains("sleep 7", output);

            // Every non-get line run is recorded beside the log, so the session can be replayed.
            string recording = File.ReadAllText(running.Argo.Log.FileName.Replace(".txt", ".atlas"));
            // The recording sits beside the log, with .atlas in place of .txt, and holds both the
            // typed load and the script's own line.
            Assert.Contains($"load atlas {script}", recording);
            Assert.Contains("sleep 7", recording);

            // An unknown line is answered in the console rather than stopping the program, so the
            // next wait finds its response.
            running.TypeConsoleLine("no such command");
            Assert.True(running.WaitForOutput("response: `Invalid command: no such command`"), running.ConsoleOutput);
        }

        [Fact]
        public void BadScriptLineShowsItsErrorAndTheProgramGoesOn()
        {
            string script = Path.Combine(Path.GetTempPath(), $"h6-{Guid.NewGuid():N}.atlas");
            File.WriteAllLines(script, new[] { "do sleep notanumber" });

            running.TypeConsoleLine($"do load atlas {script}");

            // The FormatException from parsing notanumber appears as an error line in the console
            // and is written in full to the log.
            Assert.True(running.WaitForOutput("# error: Input string was not in a correct format."), running.ConsoleOutput);
            Assert.Contains("FormatException", File.ReadAllText(running.Argo.Log.FileName));

            // The window is still running its message loop and takes the next line.
            running.TypeConsoleLine("do load atlas /no/such/file.atlas");
            // A missing Atlas file answers False rather than raising an error.
            Assert.True(running.WaitForOutput("response: `False`"), running.ConsoleOutput);
            Assert.True(running.OnUiThread(() => running.Argo.MainWindow.Visible));
        }

        /// <summary>
        /// Supplies the name and device ID that a PeriplousSettingsManager is built from;
        /// CreatePlugin throws because these tests never build a plugin through this factory.
        /// </summary>
        private class NamedFactory : IPeriplousFactory
        {
            public string Name => "H6Test";
            public string DeviceID => "H6Test";
            public IPeriplous CreatePlugin(DortaTor.Argo.Argo argo, ConnectionModel connectionModel, PeriplousSettingsManager userSettings) => throw new NotSupportedException();
        }

        [Fact]
        public void UserSettingsSurviveARestartAndResetClearsThem()
        {
            var settings = new PeriplousSettingsManager(new NamedFactory(), running.Argo.Log);
            settings.WriteSetting("InterleavingPreference", "Interleaved");
            settings.WriteDirectorySetting("TaxidiDirectory", Path.GetTempPath());

            // A new manager from the same factory must read what the first one wrote, as Argo
            // would after a restart.
            var afterRestart = new PeriplousSettingsManager(new NamedFactory(), running.Argo.Log);
            Assert.Equal("Interleaved", afterRestart.ReadSetting("InterleavingPreference"));
            Assert.Equal(Path.GetTempPath(), afterRestart.ReadDirectorySetting("TaxidiDirectory"));

            // Reset clears the stored settings and not just this instance, since a third manager
            // no longer sees them.
            afterRestart.Reset();

            var afterReset = new PeriplousSettingsManager(new NamedFactory(), running.Argo.Log);
            Assert.Null(afterReset.ReadSetting("InterleavingPreference"));
            // After a reset, a directory setting falls back to My Documents rather than to null.
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), afterReset.ReadDirectorySetting("TaxidiDirectory"));
        }
    }
}
