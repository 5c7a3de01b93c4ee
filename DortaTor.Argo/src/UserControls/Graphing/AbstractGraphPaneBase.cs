using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using DortaTor.Shared.FftAnalysis;
using DortaTor.Shared.FftAnalysis.Interfaces;
using NationalInstruments.UI;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace DortaTor.Argo.UserControls.Graphing
{
    /// <summary>
    /// Common part of the Rx and Tx panes: the toolbar, the time and FFT graphs, and the column of
    /// configuration controls the plugin contributes. Whoever changes port data sets
    /// GraphUpdateNeeded; a timer on the UI thread then draws every enabled port of this pane's
    /// type, runs the FFT analysis chosen on the port and hands the results to the plugin.
    /// </summary>
    public abstract class AbstractGraphPane : UserControl
    {
        public Ports Port { get; }
        public Toolbar ucToolbar;
        public Graph ucTimeGraph;
        public Graph ucFftGraph;

        protected IPeriplous _plugin;
        protected bool showAnnotations;

        private readonly FlowLayoutPanel configurationPanel;
        private readonly Timer graphTimer;
        private volatile bool graphUpdateNeeded;

        /// <summary>
        /// Set from any thread when the ports' data changed; cleared when drawing starts.
        /// </summary>
        public bool GraphUpdateNeeded
        {
            get => graphUpdateNeeded;
            set => graphUpdateNeeded = value;
        }

        /// <summary>
        /// True while a draw is under way.
        /// </summary>
        public bool GraphUpdateScheduled { get; private set; }

        protected AbstractGraphPane(Ports port)
        {
            Port = port;

            SuspendLayout();
            ucToolbar = new Toolbar { Dock = DockStyle.Top };
            ucTimeGraph = new Graph { Dock = DockStyle.Fill };
            ucFftGraph = new Graph { Dock = DockStyle.Fill };
            ucTimeGraph.graphControl1.Title = $"{port} Time Domain";
            ucTimeGraph.graphControl1.XLabel = "Time (us)";
            ucFftGraph.graphControl1.XLabel = "Frequency (MHz)";

            var graphs = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            graphs.Panel1.Controls.Add(ucTimeGraph);
            graphs.Panel2.Controls.Add(ucFftGraph);

            configurationPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Left,
                Width = 320,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true
            };

            // Docked controls are laid out last-added first, so the fill goes in first.
            Controls.Add(graphs);
            Controls.Add(configurationPanel);
            Controls.Add(ucToolbar);
            ResumeLayout(true);

            graphTimer = new Timer { Interval = 50 };
            graphTimer.Tick += (sender, e) =>
            {
                if (GraphUpdateNeeded && !GraphUpdateScheduled)
                    UpdateGraphs();
            };
        }

        public virtual void RegisterPlugin(IPeriplous plugin)
        {
            _plugin = plugin;
            ucToolbar.RegisterPlugin(plugin);
            graphTimer.Start();
        }

        /// <summary>
        /// Called when drawing or analysing the data failed (the exception is logged first).
        /// </summary>
        protected virtual void graphUpdateFailed()
        {
        }

        #region Plugin contributions

        /// <summary>
        /// Labels the time graph's Y axis and scales both graphs to the port's full scale and
        /// sample rate.
        /// </summary>
        public void SetUpGraphAxes(IPortModel portModel, string yAxisLabel)
        {
            ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
            {
                double fullScale = portModel.FullScale;
                double halfRate_MHz = portModel.SampleRate_Hz / 2e6;
                ucTimeGraph.graphControl1.YLabel = yAxisLabel;
                if (0 < fullScale)
                    ucTimeGraph.graphControl1.SetYAxisRange = new Range(-fullScale, fullScale);
                if (0 < halfRate_MHz)
                    ucFftGraph.graphControl1.SetXAxisRange = new Range(portModel.IsComplex ? -halfRate_MHz : 0, halfRate_MHz);
                ucFftGraph.graphControl1.SetYAxisRange = new Range(-160, 10);
            }));
        }

        /// <summary>
        /// Adds a titled box of the given height for controls that concern the whole chip.
        /// </summary>
        public void ContributeChipConfigurationControl(string title, int height, Control control)
        {
            addConfigurationGroup(title, height, control);
        }

        /// <summary>
        /// Adds an untitled box for one channel's controls; the returned delegate sets its title.
        /// </summary>
        public SetterDelegate ContributeChannelConfigurationControl(int height, Control control)
        {
            GroupBox group = addConfigurationGroup(string.Empty, height, control);
            return title => ControlUtilities.ExecuteThreadSafe(group, new Action(() => group.Text = title));
        }

        private GroupBox addConfigurationGroup(string title, int height, Control control)
        {
            var group = new GroupBox { Text = title, Height = height, Width = configurationPanel.Width - 25 };
            control.Dock = DockStyle.Fill;
            group.Controls.Add(control);
            configurationPanel.Controls.Add(group);
            return group;
        }

        /// <summary>
        /// Adds a Y axis to the time graph, for plots the plugin draws on another scale.
        /// </summary>
        public void ContributeYAxis(YAxis axis)
        {
            ucTimeGraph.graphControl1.Graph.YAxes.Add(axis);
        }

        /// <summary>
        /// Makes sure the time graph holds at least the given number of plots, so the plugin can
        /// address plots by index before any data arrived.
        /// </summary>
        public void GenerateBlankPlots(int numberOfPlots)
        {
            for (int plot = ucTimeGraph.graphControl1.Graph.Plots.Count; plot < numberOfPlots; plot++)
                ucTimeGraph.graphControl1.PlotY(plot, new double[0], 0, 1);
        }

        #endregion
        #region Drawing

        /// <summary>
        /// Draws the enabled ports of this pane's type on the UI thread: I and Q of channel n on
        /// time plots 2(n-1) and 2(n-1)+1, their spectrum on FFT plot n-1. Rx panes hand each FFT
        /// analysis to the plugin.
        /// </summary>
        public void UpdateGraphs()
        {
            GraphUpdateScheduled = true;
            GraphUpdateNeeded = false;
            try
            {
                ucTimeGraph.graphControl1.Graph.ClearData();
                ucFftGraph.graphControl1.Graph.ClearData();
                ucFftGraph.graphControl1.AnnotationsClear();

                List<IPortModel> ports = _plugin.deviceModel.enabledPortModels(Port)
                    .Where(port => port.Port == Port && null != port.InterleavedData && 0 < port.InterleavedData.Count)
                    .ToList();
                foreach (IPortModel port in ports)
                {
                    IFFTAnalysisWrapper analysis = drawPort(port);
                    if (Ports.Tx != Port)
                        _plugin.ReportResults(analysis, port);
                }

                _plugin.NotifyGraphUpdated(Port);
            }
            catch (Exception ex)
            {
                _plugin.Log.LogException(ex);
                graphUpdateFailed();
            }
            finally
            {
                GraphUpdateScheduled = false;
            }
        }

        private IFFTAnalysisWrapper drawPort(IPortModel port)
        {
            int[] data = port.InterleavedData.ToArray();
            int channel = (int)port.ChannelIndex - 1;
            double sampleRate_Hz = Math.Max(1UL, port.SampleRate_Hz);
            double step_us = 1e6 / sampleRate_Hz;
            int stride = port.IsComplex ? 2 : 1;
            int length = data.Length / stride;

            // Time domain: in-phase (or real) samples, then quadrature.
            for (int part = 0; part < stride; part++)
            {
                double[] samples = new double[length];
                for (int i = 0; i < length; i++)
                    samples[i] = data[stride * i + part];
                ucTimeGraph.graphControl1.PlotY(2 * channel + part, samples, 0, step_us);
            }
            ucTimeGraph.graphControl1.SetXAxisRange = new Range(0, Math.Max(1, length) * step_us);
            port.ContributeSupplementalPlot(ucTimeGraph, step_us);

            // Frequency domain, analysed for the number of tones chosen on the port.
            IFFTAnalysisWrapper analysis = new FourierAnalysisBuilder()
                .SampleRate(sampleRate_Hz)
                .IsSampleDataComplex(port.IsComplex)
                .FullScaleAmplitude(0 < port.FullScale ? port.FullScale : Math.Pow(2, Math.Max(1, port.Precision - 1)))
                .NumberOfTones(numberOfTones(port.Analysis))
                .TimeDomainData(data.Take(stride * length).ToArray())
                .Build();

            double[] spectrum_dBFS = analysis.AmplitudeSpectrum.Select(x => Math.Max(-200, analysis.ConvertRawAmplitudeToDBFS(x))).ToArray();
            ucFftGraph.graphControl1.PlotY(channel, spectrum_dBFS, analysis.BinLocationToFrequency(0) / 1e6, analysis.BinWidth / 1e6);

            if (showAnnotations && analysis is IHasSpurs withSpurs)
            {
                foreach (ISpur spur in withSpurs.Spurs)
                {
                    double amplitude_dBFS = analysis.ConvertRawAmplitudeToDBFS(analysis.CalculateSpurAmplitude(spur));
                    ucFftGraph.graphControl1.AnnotationAdd(analysis.BinLocationToFrequency(spur.CenterBin) / 1e6, amplitude_dBFS, $"{port.Port}{port.ChannelIndex} {spur.Label}");
                }
            }

            return analysis;
        }

        private static int numberOfTones(AnalysisTypes analysisType)
        {
            switch (analysisType)
            {
                case AnalysisTypes.SingleTone:
                    return 1;
                case AnalysisTypes.TwoTone:
                    return 2;
                default:
                    return 0;
            }
        }

        #endregion
    }
}
