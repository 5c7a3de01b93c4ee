/*
 * Drives the Rx pane of the shared running Argo with a TestPlugin whose capture is a fixed tone.
 * The tests check the drawn time and FFT plots, the analysis reported back, saving captured
 * samples to CSV, and an NTone epistole's waveform built from tones set by script lines. The
 * plugin is created and registered once, in a static field under a lock, so all three tests share
 * it and its RxPort data. Script lines go through TransactionUtilities.ProcessScriptLine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.Epistole;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;
using DortaTor.Shared.FftAnalysis;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Wrappers;
using NationalInstruments.UI;
using Raldaren.Thisavros.Transactions;
using Raldaren.VectorGeneration;
using Xunit;

namespace DortaTor.Argo.Tests
{
    /// <summary>
    /// The Rx/Tx panes of the running Argo, driven by a small plugin whose capture fills its Rx
    /// port with a tone, as the plugin's CaptureData does.
    /// </summary>
    [Collection("Argo")]
    public class ArgoGraphTests
    {
        /// <summary>
        /// Taken from TestPlugin so that the analyses here use the same rate the capture was built
        /// at.
        /// </summary>
        private const ulong SampleRate_Hz = TestPlugin.SampleRate_Hz;
        private const double Tone_Hz = TestPlugin.Tone_Hz;

        private readonly RunningArgo running;

        public ArgoGraphTests(RunningArgo _running)
        {
            running = _running;
        }

        /// <summary>
        /// Static, so every test instance, which xUnit creates anew for each test, shares the one
        /// registered plugin.
        /// </summary>
        private static TestPlugin plugin;

        /// <summary>
        /// Lays the plugin into the main window's Rx pane once, as MainWindow.RegisterPlugin does.
        /// </summary>
        private TestPlugin registeredPlugin()
        {
            // The lock keeps the null check and the registration together, so at most one plugin
            // is ever laid into the pane.
            lock (typeof(ArgoGraphTests))
            {
                if (null == plugin)
                {
                    plugin = running.OnUiThread(() => new TestPlugin(running.Argo));
                    running.OnUiThread(() => running.Argo.MainWindow.RxTemplate.RegisterPlugin(plugin));
                }
                return plugin;
            }
        }

        /// <summary>
        /// Reads a plot's Y values through the non-public YData property of XYPlot. Plot 0 of the
        /// time graph holds in-phase and plot 1 quadrature, as the assertions below expect.
        /// </summary>
        private static double[] plotData(Graph graph, int plot) =>
            (double[])typeof(XYPlot).GetProperty("YData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph.graphControl1.Graph.Plots[plot]);

        [Fact]
        public void RxCaptureDrawsTimeAndFftGraphsAndReportsTheAnalysis()
        {
            var plugin = registeredPlugin();
            RxTemplate pane = running.Argo.MainWindow.RxTemplate;
            // A capture of another test may still be drawing.
            Assert.True(SpinWait.SpinUntil(() => !pane.GraphUpdateNeeded && !pane.GraphUpdateScheduled, TimeSpan.FromSeconds(10)));
            // Cleared so that the wait below succeeds only on the analysis of this capture, not on
            // one left by an earlier test.
            plugin.Reported = null;

            TransactionUtilities.ProcessScriptLine("do Rx single capture");
            Assert.True(SpinWait.SpinUntil(() => null != plugin.Reported, TimeSpan.FromSeconds(10)));

            // InterleavedData alternates in-phase and quadrature values, so half its count is the
            // number of complex samples.
            int samples = plugin.RxPort.InterleavedData.Count / 2;
            double[] inPhase = running.OnUiThread(() => plotData(pane.ucTimeGraph, 0));
            double[] quadrature = running.OnUiThread(() => plotData(pane.ucTimeGraph, 1));
            double[] spectrum = running.OnUiThread(() => plotData(pane.ucFftGraph, 0));
            // The even indexes of the interleaved data are the in-phase samples, and the first
            // plot of the time graph must equal them exactly.
            Assert.Equal(plugin.RxPort.InterleavedData.Where((x, i) => 0 == i % 2).Select(x => (double)x), inPhase);
            Assert.Equal(samples, quadrature.Length);
            Assert.Equal(samples, spectrum.Length);
            // The tone stands about 70 dB over the rest of the spectrum.
            Assert.True(spectrum.Max() > spectrum.OrderBy(x => x).ElementAt(samples / 2) + 60);

            // The reported analysis must be the N-tone kind, with its one fundamental at Tone_Hz
            // and -6 dBFS, matching the CosineWave that the plugin's capture adds. The precision
            // argument 0 rounds both values before comparing them.
            var analysis = Assert.IsType<TypicalNToneAnalysis>(plugin.Reported);
            Assert.Equal(Tone_Hz, analysis.Fundamentals.Single().Frequency, 0);
            Assert.Equal(-6.0, analysis.CarrierWaveAmplitudeDBFS, 0);
            Assert.Same(plugin.RxPort, plugin.ReportedPort);
            // After a single capture, the connection is no longer receiving.
            Assert.False(plugin.ConnectionModel.IsReceiving);
        }

        [Fact]
        public void SaveRxDataWritesTheCapturedSamples()
        {
            var plugin = registeredPlugin();
            // Captured first so that RxPort holds data for the save to write.
            TransactionUtilities.ProcessScriptLine("do Rx single capture");
            // A new GUID in the name keeps this file apart from those of earlier runs.
            string file = Path.Combine(Path.GetTempPath(), $"h14-{Guid.NewGuid():N}.csv");

            TransactionUtilities.ProcessScriptLine($"do save Rx data {file}");

            // Dialogs are suppressed, so the samples are written interleaved, one column per port.
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Rx1", lines[0]);
            Assert.Equal(plugin.RxPort.InterleavedData.Select(x => x.ToString()), lines.Skip(1));
            // Saving also records the file's directory as SaveRxDataDirectory in the plugin's user
            // settings.
            Assert.Equal(Path.GetDirectoryName(file), plugin.UserSettings.ReadDirectorySetting("SaveRxDataDirectory"));
        }

        [Fact]
        public void NToneEpistoleBuildsItsWaveformFromTheEditedTones()
        {
            var plugin = registeredPlugin();
            // The tone count 2 and the prefix H14Tx1 give the names the set lines below address:
            // H14Tx1.NTone2.Tone1 and Tone2.
            var epistole = running.OnUiThread(() => new NToneEpistole(plugin.TxPort, 2, "H14Tx1"));

            TransactionUtilities.ProcessScriptLine("set H14Tx1.NTone2.Tone1.FrequencyHz 100000");
            TransactionUtilities.ProcessScriptLine("set H14Tx1.NTone2.Tone2.FrequencyHz 250000");

            // Whole periods of both tones: 1024000 / gcd(1024000, 100000, 250000, 16000) = 512.
            int[] waveform = epistole.InterleavedData.ToArray();
            // Half the interleaved length is the number of complex samples, which must be a whole
            // multiple of the 512-sample common period.
            Assert.Equal(0, (waveform.Length / 2) % 512);
            // The waveform is analysed as a complex two-tone signal at the port's full scale, so
            // both fundamentals are found and measured in dBFS.
            var analysis = (TypicalNToneAnalysis)new FourierAnalysisBuilder()
                .SampleRate(SampleRate_Hz).FullScaleAmplitude(plugin.TxPort.FullScale).NumberOfTones(2)
                .IsSampleDataComplex(true).TimeDomainData(waveform).Build();
            // Sorted so that the comparison does not depend on the order in which the analysis
            // lists the fundamentals.
            Assert.Equal(new[] { 100000.0, 250000.0 }, analysis.Fundamentals.Select(f => f.Frequency).OrderBy(f => f));
            // Each of two tones sits 6 dB under the -1 dBFS of a single one.
            Assert.All(analysis.Fundamentals, f => Assert.Equal(-7.0, analysis.ConvertRawAmplitudeToDBFS(analysis.CalculateSpurAmplitude(f)), 0));
        }
    }
}
