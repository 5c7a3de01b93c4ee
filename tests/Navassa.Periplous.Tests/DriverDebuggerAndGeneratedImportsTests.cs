/*
 * Runs the application offline and checks two things. First, the driver debugger window keeps
 * logging driver calls after C code generation and again after a reconnect. Second, generated
 * Python and MATLAB code use, before a dot, only names they import, assign or define. Each console
 * line is followed by a timed wait on a condition, and a failed wait reports the console output.
 * Reflection reaches the debugger's private output box, and the fixture's KeepOpen holds the
 * window open until cleanup.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls.DriverDebugger;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>The driver debugger after sample code is generated, and the names the generated Python and MATLAB use.</summary>
    [Collection("Argo")]
    public class DriverDebuggerAndGeneratedImportsTests
    {
        private readonly RunningArgo running;
        /// <summary>
        /// Read on each use, so it reflects the plug-in currently loaded.
        /// </summary>
        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        public DriverDebuggerAndGeneratedImportsTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Types the line, then polls for up to 60 seconds; on failure the message holds the line
        /// and the console output so far.
        /// </summary>
        private void type(string line, Func<bool> until)
        {
            running.TypeConsoleLine(line);
            Assert.True(SpinWait.SpinUntil(until, TimeSpan.FromSeconds(60)), line + "\n" + running.ConsoleOutput);
        }

        /// <summary>
        /// Programming counts as done only when the connection says programmed and Rx1 also shows
        /// CALIBRATED.
        /// </summary>
        private bool programmed() => plugin.ConnectionModel.IsProgrammed && ChannelState.CALIBRATED == plugin.DeviceModel.Channel1.RxPort.ViewModel.RadioState;

        /// <summary>
        /// Counts console lines that read do reset once trimmed; connecting adds one, which
        /// connectOffline waits for.
        /// </summary>
        private int resets => running.ConsoleOutput.Split('\n').Count(l => "do reset" == l.Trim());

        /// <summary>Connects offline afresh; connecting ends with a chip reset, which is awaited.</summary>
        private void connectOffline()
        {
            // Disconnecting first makes the connect below a new one, even when an earlier test
            // left the board connected.
            type("do disconnect", () => ConnectionStatus.Disconnected == plugin.ConnectionModel.ConnectionStatus);
            running.OnUiThread(() => plugin.ConnectionModel.Offline = true);
            int before = resets;
            type("do connect", () => resets > before);
        }

        [Fact]
        public void DriverDebuggerShowsTheCallsMadeAfterAGenerationAndAfterAReconnect()
        {
            connectOffline();
            var item = running.OnUiThread(() => ((ToolStripMenuItem)running.Argo.MainWindow.MainMenu.Items.Cast<ToolStripItem>().First(i => "View" == i.Text)).DropDownItems.Cast<ToolStripItem>().First(i => "Driver Debugger" == i.Text));
            // The menu item is found by its text; the wait gives it up to ten seconds to become
            // enabled before it is clicked.
            Assert.True(SpinWait.SpinUntil(() => running.OnUiThread(() => item.Enabled), TimeSpan.FromSeconds(10)));
            // Clicks the item, keeps the single open debugger form in KeepOpen, and reads the
            // private output TextBox of its first control by reflection.
            var output = (TextBox)typeof(DriverDebuggerPanel).GetField("output", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(running.OnUiThread(() =>
            {
                item.PerformClick();
                return (running.KeepOpen = Application.OpenForms.OfType<DriverDebuggerForm>().Single()).Controls[0];
            }));
            // A unique folder under the temp path for the generated code, deleted in the finally
            // block.
            string dir = Path.Combine(Path.GetTempPath(), "h22-" + Guid.NewGuid().ToString("N"));
            // A gain change and an Rx capture: the debugger shows the gain set and the transfer.
            Action<int> gainAndCapture = gain =>
            {
                // Clearing first means the texts matched below can only come from this gain change
                // and capture.
                running.OnUiThread(() => output.Clear());
                running.TypeConsoleLine($"set Rx1.Gain.RuntimeRxGain {gain}");
                running.TypeConsoleLine("do Rx single capture");
                // The expected gain call holds the gain just set, so 220 and then 210 each prove a
                // new log entry.
                Assert.True(SpinWait.SpinUntil(() => running.OnUiThread(() => output.Text.Contains($"Rx_Gain_Set(adrv9001Device_0, RALDAREN_CHANNEL_1, {gain});")
                    && output.Text.Contains("DataChain_PerformTransfer(fpga9001Device_0, RALDAREN_RX, RALDAREN_CHANNEL_1")), TimeSpan.FromSeconds(30)), running.OnUiThread(() => output.Text));
            };
            try
            {
                type("do program", programmed);
                type($"do generate c code {dir}", () => Directory.Exists(dir));
                gainAndCapture(220);
                // Reconnecting and reprogramming after the generation checks that the debugger
                // still logs calls on the new connection.
                connectOffline();
                type("do program", programmed);
                gainAndCapture(210);
            }
            finally
            {
                // Closes the kept window and clears KeepOpen, then resets the chip and
                // disconnects, each step waited on.
                running.OnUiThread(() => running.KeepOpen.Close());
                running.KeepOpen = null;
                type("do reset", () => !plugin.ConnectionModel.IsProgrammed);
                type("do disconnect", () => ConnectionStatus.Disconnected == plugin.ConnectionModel.ConnectionStatus);
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// The names a generated file uses before a dot that it neither imports, assigns nor defines, nor finds among the
        /// types of a namespace it imports whole.
        /// </summary>
        private static string[] unknownNames(string file, string comment, Type[] types)
        {
            // Comment tails and single- or double-quoted strings within a line are blanked, so
            // names inside them are not counted.
            string code = Regex.Replace(File.ReadAllText(file), comment + ".*|'[^'\n]*'|\"[^\"\n]*\"", "");
            // Known names are the word after from, import, as, def or function, and each
            // comma-separated name left of a single = at line start. For example, "a, b = f()"
            // adds a and b, while the lookahead keeps "a == b" out.
            var known = Regex.Matches(code, @"\b(?:from|import|as|def|function)\s+(\w+)|^\s*([\w, ]+?)\s*=(?!=)", RegexOptions.Multiline).Cast<Match>()
                .SelectMany(m => (m.Groups[1].Value + m.Groups[2].Value).Split(',').Select(n => n.Trim()))
                .Concat(Regex.Matches(code, @"from ([\w.]+) import \*|import ([\w.]+)\.\*").Cast<Match>()
                    .SelectMany(m => types.Where(t => t.Namespace == m.Groups[1].Value + m.Groups[2].Value).Select(t => t.Name)));
            // A candidate is an identifier directly before a dot and a letter or underscore, with
            // no word character or dot before it. So in np.linalg.norm only np counts, and 1.5
            // never matches.
            return Regex.Matches(code, @"(?<![\w.])([A-Za-z_]\w*)\.(?=[A-Za-z_])").Cast<Match>().Select(m => m.Groups[1].Value).Except(known).ToArray();
        }

        [Fact]
        public void GeneratedPythonAndMatlabUseOnlyModulesTheyImportOrDefine()
        {
            connectOffline();
            string dir = Path.Combine(Path.GetTempPath(), "h22-" + Guid.NewGuid().ToString("N"));
            type($"do generate python code {dir}/py", () => File.Exists(Path.Combine(dir, "py", "connection.py")));
            type($"do generate matlab code {dir}/m", () => File.Exists(Path.Combine(dir, "m", "main.m")));
            // Exported types of all loaded non-dynamic assemblies; an assembly that throws while
            // listing its types contributes none.
            var types = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => { try { return a.GetExportedTypes(); } catch (Exception) { return new Type[0]; } }).ToArray();
            string connection = File.ReadAllText(Path.Combine(dir, "py", "connection.py"));
            try
            {
                Assert.Empty(unknownNames(Path.Combine(dir, "py", "connection.py"), "#", types));
                Assert.Empty(unknownNames(Path.Combine(dir, "py", "main.py"), "#", types));
                // Python.NET imports from a .NET namespace only once its assembly is added.
                foreach (Match from in Regex.Matches(connection, @"from (DortaTor[\w.]*) import"))
                    Assert.Contains(types.Where(t => t.Namespace == from.Groups[1].Value).Select(t => t.Assembly.GetName().Name), name => connection.Contains($"clr.AddReference(\"{name}\")"));
                // MATLAB's own NET, and the wrappers' packages, which init_adrv9001_matlab_wrappers puts on the path.
                var morpheus = plugin.MatlabGrafeas("").Morpheus;
                // Beyond imports and assignments, MATLAB may also use the package names that
                // morpheus gives the wrapped types, and NET.
                Assert.Empty(unknownNames(Path.Combine(dir, "m", "main.m"), "%", types).Except(morpheus.TypeDiscriminator.GetWrappedTypes().Select(morpheus.PackageNameGetter.GetPackageName)).Except(new[] { "NET" }));
            }
            finally
            {
                // Disconnects and removes the generated folder even when an assertion failed.
                type("do disconnect", () => ConnectionStatus.Disconnected == plugin.ConnectionModel.ConnectionStatus);
                Directory.Delete(dir, true);
            }
        }
    }
}
