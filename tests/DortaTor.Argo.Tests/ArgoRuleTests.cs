/*
 * Checks smaller rules of Argo one at a time: command-line parsing, a splash screen closed before
 * it shows, session paths relative to the install directory, channel restrictions, what a
 * connection saves to a session, and Log's condensing of JSON arrays. Most tests build their
 * objects directly; only the connection test needs the shared main window and creates its model on
 * the UI thread.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using System.Collections.Generic;

using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.Utilities;
using Xunit;

namespace DortaTor.Argo.Tests
{
    [Collection("Argo")]
    public class ArgoRuleTests
    {
        private readonly RunningArgo running;

        public ArgoRuleTests(RunningArgo _running)
        {
            running = _running;
        }

        [Fact]
        public void CommandLineNamesTheSessionFileAndNunitSuppressesDialogs()
        {
            var log = new Log();

            // --nunit turns dialogs off both on the manager and on the log passed in, and the
            // other argument is taken as the session file.
            var withSession = new ConsoleManager(log, new[] { "--nunit", "/data/my.taxidi" });
            Assert.Equal("/data/my.taxidi", withSession.TaxidiFile);
            Assert.True(withSession.SuppressDialogs);
            Assert.True(log.SuppressDialogs);

            // The same log is reused here, so only the manager's own flag is checked; the log
            // stays suppressed from the call above.
            var plain = new ConsoleManager(log, new string[0]);
            Assert.Null(plain.TaxidiFile);
            Assert.False(plain.SuppressDialogs);
        }

        [Fact]
        public void SplashClosedBeforeItIsShownClosesWhenItAppears()
        {
            // Argo may finish booting before the splash thread has shown the splash.
            var closed = Task.Run(() =>
            {
                // ThreadsafeDispose runs before Application.Run shows the form, so the task ends
                // only if the form closes once it appears; otherwise the wait times out after 10
                // seconds and the test fails.
                var splash = new SplashScreen();
                splash.ThreadsafeDispose();
                Application.Run(splash);
            });

            Assert.True(closed.Wait(10000));
        }

        [Fact]
        public void SessionPathsAreKeptRelativeToTheInstallDirectory()
        {
            // The relative path uses backslashes, and the Path.Combine comparisons show it comes
            // back with the platform's separators.
            string absolute = PeriplousSettingsManager.MakeAbsolutePath("Examples\\Hop Tables\\TableA.csv");

            Assert.Equal(Path.Combine(DortaTor.Argo.Argo.InstallDirectory, "Examples", "Hop Tables", "TableA.csv"), absolute);
            Assert.Equal(Path.Combine("Examples", "Hop Tables", "TableA.csv"), PeriplousSettingsManager.MakeRelativePath(absolute));
            // A path outside the install directory is returned unchanged.
            Assert.Equal("/elsewhere/file.csv", PeriplousSettingsManager.MakeRelativePath("/elsewhere/file.csv"));
        }

        [Fact]
        public void RestrictionNamesChannelsOneBasedAndComparesThemByValue()
        {
            // Mask 0x05 sets bits 0 and 2, which name channels 1 and 3 of each chosen port, so Rx
            // and Tx give four channels.
            var restriction = new Restriction(Ports.Rx | Ports.Tx, 0x05);

            Assert.Equal("Rx1, Rx3, Tx1, Tx3", restriction.ToString());
            // A newly built Channel(Ports.Tx, 2) is found, so channels compare by value; its 2 is
            // the zero-based bit that ToString shows as Tx3.
            Assert.Contains(new Channel(Ports.Tx, 2), restriction);
            // Restricting to Tx keeps its two channels, Tx1 and Tx3.
            Assert.Equal(2, restriction.Restrict(Ports.Tx).Count);
        }

        /// <summary>
        /// An in-memory session that records what SaveSettings writes. LoadSetting throws on a
        /// missing key through the dictionary indexer, so only HasSetting is asked about absent
        /// keys.
        /// </summary>
        private class SessionValues : ILoadSaveSession
        {
            public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();
            public bool HasSetting(string key) => Values.ContainsKey(key);
            public string LoadSetting(string key) => Values[key];
            public void WriteSetting(string key, string value) => Values[key] = value;
            public void SaveSession(string fileNameAndPath) { }
        }

        [Fact]
        public void SessionKeepsTheConnectionSettingsButNotWhetherAConnectIsAllowed()
        {
            // A session saved while connected must not stop the next connect after loading it.
            var connection = running.OnUiThread(() => new ConnectionModel(running.Argo.MainWindow));
            connection.IpAddress = "127.0.0.1";
            // Set to false so that, if the flag were saved, loading the session would block the
            // next connect.
            connection.AllowConnectAttempt = false;
            var session = new SessionValues();

            connection.SaveSettings(session);

            Assert.Equal("127.0.0.1", session.Values["IpAddress"]);
            Assert.False(session.HasSetting("AllowConnectAttempt"));
        }

        [Fact]
        public void JsonArraysOfValuesAreCondensedToOneLine()
        {
            // Array a holds plain values and array b holds an object; only a is folded onto one
            // line, while the object inside b keeps its line breaks.
            string json = "{\n  \"a\": [\n    1,\n    2\n  ],\n  \"b\": [\n    {\n      \"c\": 3\n    }\n  ]\n}";

            string condensed = Log.CondenseJsonArrays(json);

            Assert.Contains("\"a\": [1,2]", condensed);
            Assert.Contains("\"c\": 3\n", condensed);
        }
    }
}
