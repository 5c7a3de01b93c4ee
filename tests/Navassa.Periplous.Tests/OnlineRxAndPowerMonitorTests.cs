/*
 * Runs online jobs against a local board server started in this process. Each job connects with
 * the connection's port pointed at that server and then inspects the requests the server recorded.
 * One test programs, makes a single Rx capture and checks the time and FFT plots, the noise
 * density and a saved CSV, then runs and stops recurring capture. Another starts power monitoring
 * and checks that reads went to device indices 0 through 4. The online helper handles setup and
 * teardown and disposes the server whatever the job does.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls.Graphing;
using NationalInstruments.UI;
using Navassa.Periplous.StateMachine;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// Online jobs from Argo's start: "do connect" logs in over SSH (evaluser@127.0.0.1), syncs the
    /// resources and starts the board's server; the session's port points the device calls at a board
    /// stand-in in this process, so that the test sees what reaches it.
    /// </summary>
    [Collection("Argo")]
    public class OnlineRxAndPowerMonitorTests
    {
        private readonly RunningArgo running;

        public OnlineRxAndPowerMonitorTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>Types a console line; the console runs it before the next call reaches the UI thread.</summary>
        private void type(string line)
        {
            running.TypeConsoleLine(line);
            // An empty call on the UI thread blocks until that thread has taken it, which the
            // ordering in the summary relies on.
            running.OnUiThread(() => { });
        }

        private NavassaPeriplous plugin => (NavassaPeriplous)running.Argo.LoadedPluginIfAny;

        private void online(BoardServer.BoardServer board, Action job)
        {
            var connection = plugin.ConnectionModel;
            // Only the port is saved and restored; Offline, set to false below, stays false after
            // the job.
            uint port = connection.PortNumber;
            board.Start();
            type("do disconnect");
            // Clearing Offline makes connect go out for real, and the port sends the device calls
            // to the local server.
            running.OnUiThread(() => { connection.Offline = false; connection.PortNumber = (uint)board.Port; });
            try
            {
                Assert.True(running.Connect(), running.ConsoleOutput);
                job();
            }
            finally
            {
                // Teardown runs even after a failed assertion in the job, so the next online test
                // starts disconnected with its own server.
                type("do disconnect");
                SpinWait.SpinUntil(() => ConnectionStatus.Disconnected == connection.ConnectionStatus, TimeSpan.FromSeconds(10));
                // The server process is killed whether or not the disconnect wait above succeeded.
                connection.KillServer(plugin.SERVER_EXECUTABLE);
                running.OnUiThread(() => connection.PortNumber = port);
                board.Dispose();
            }
        }

        /// <summary>
        /// Each capture adds one request on its route, so counting requests is how the tests see
        /// captures happen.
        /// </summary>
        private static int calls(BoardServer.BoardServer board, string route) => board.Requests.Count(r => r.Key == route);

        /// <summary>
        /// YData is non-public on the plot type, so it is read by reflection; plot indexes the
        /// graph's plots, and callers run this on the UI thread.
        /// </summary>
        private static double[] plotData(Graph graph, int plot) =>
            (double[])typeof(XYPlot).GetProperty("YData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph.graphControl1.Graph.Plots[plot]);

        [Fact]
        public void RxCapturesOnlineDrawAnalyseAndSaveWhatTheBoardAnswered()
        {
            const string capture = "raldaren_fpga9001_DataChain_Data_Get_16I16QSigned";
            var board = RunningArgo.StandIn();
            online(board, () =>
            {
                var rx1 = plugin.DeviceModel.Channel1.RxPort;
                var pane = running.Argo.MainWindow.RxTemplate;
                type("do program");
                Assert.True(SpinWait.SpinUntil(() => ChannelState.CALIBRATED == rx1.ViewModel.RadioState && plugin.ConnectionModel.IsProgrammed, TimeSpan.FromSeconds(60)), running.ConsoleOutput);
                type("set Rx1.Analysis SingleTone");
                type("do Rx single capture");
                // The capture is over when exactly one capture call was made, the pane has no
                // redraw pending or scheduled, and receiving has stopped; a second call keeps this
                // from passing.
                Assert.True(SpinWait.SpinUntil(() => 1 == calls(board, capture) && !pane.GraphUpdateNeeded && !pane.GraphUpdateScheduled && !plugin.ConnectionModel.IsReceiving, TimeSpan.FromSeconds(30)), running.ConsoleOutput);

                // The board answered 16384 I/Q samples; both graphs draw them and the analysis is
                // computed from them (the stand-in's samples are silence: no noise floor).
                Assert.Equal(16384, (int)board.Requests.Single(r => r.Key == capture).Value["length"]);
                // Values at indices 0, 2, 4 and so on of the interleaved buffer must equal the
                // time graph's first plot.
                Assert.Equal(rx1.InterleavedData.Where((x, i) => 0 == i % 2).Select(x => (double)x), running.OnUiThread(() => plotData(pane.ucTimeGraph, 0)));
                Assert.Equal(16384, running.OnUiThread(() => plotData(pane.ucFftGraph, 0)).Length);
                type("get Rx1.nsd");
                Assert.True(running.WaitForOutput("`get Rx1.nsd`; response: `-Infinity`"), running.ConsoleOutput);

                string file = Path.Combine(Path.GetTempPath(), $"h18-{Guid.NewGuid():N}.csv");
                type($"do save Rx data {file}");
                // Waits for the full line count rather than just the file's existence, so a file
                // still being written keeps the wait spinning.
                Assert.True(SpinWait.SpinUntil(() => File.Exists(file) && 32769 == File.ReadAllLines(file).Length, TimeSpan.FromSeconds(10)));

                type("do Rx recurring capture");
                // More than three calls, counting the earlier single capture, shows that the
                // recurring loop repeated.
                Assert.True(SpinWait.SpinUntil(() => 3 < calls(board, capture), TimeSpan.FromSeconds(30)));
                type("do Rx stop and wait");
                Assert.True(SpinWait.SpinUntil(() => !plugin.ConnectionModel.IsReceiving, TimeSpan.FromSeconds(10)));
            });
        }

        [Fact]
        public void PowerMonitorReadsEachRailFromItsOwnDevice()
        {
            var board = RunningArgo.StandIn();
            online(board, () =>
            {
                type("do start power monitoring");
                type("get total power");
                Assert.True(running.WaitForOutput("`get total power`; response: `0`"), running.ConsoleOutput);

                // The query is lazy and is evaluated by the assertion below; each read's
                // deviceIndex is cast to uint.
                var reads = board.Requests.Where(r => r.Key == "raldaren_adm1293_Read").Select(r => (uint)r.Value["deviceIndex"]);
                // Only the set of indices matters: each of 0 to 4 must have been read at least
                // once and no other index may appear, however many reads there were.
                Assert.Equal(new uint[] { 0, 1, 2, 3, 4 }, reads.Distinct().OrderBy(i => i));
            });
        }
    }
}
