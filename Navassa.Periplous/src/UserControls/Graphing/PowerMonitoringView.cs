/*
 * Shows the power draw of the device's supply rails on a live graph, with a side table, and
 * redraws both from a history view model. SetModel sets up seven plots and a second Y axis for
 * temperature, starts a 100 ms timer and subscribes to both models. A history change only sets a
 * flag. On each tick, if the flag is set and no redraw is still pending, one redraw goes through
 * ControlUtilities.ExecuteThreadSafe, so a burst of changes becomes at most one redraw per tick.
 * NotifyClosing removes both subscriptions.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adm1293;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels.PowerMonitoring;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.Graphing
{
    public partial class PowerMonitoringView : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<PowerMonitoringHistoryViewModel>
    {
        /// <summary>
        /// Starts true so the first tick draws even before any history change arrives.
        /// </summary>
        private bool _graphUpdateNeeded = true;
        /// <summary>
        /// Set when a redraw is handed off and cleared when that redraw finishes, so later ticks
        /// cannot queue a second redraw behind a slow one.
        /// </summary>
        private bool _graphUpdateScheduled = false;
        private Timer _timer;
        private DateTime startTime;

        public PowerMonitoringView()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, PowerMonitoringHistoryViewModel model)
        {
            powerMonitoringRightHalf.SetModel(deviceModel.PowerMonitoring);

            // Stopping the previous timer keeps a repeated SetModel from leaving two timers
            // redrawing the same graph.
            if (null != _timer)
            {
                _timer.Stop();
            }
            _timer = new Timer();
            _timer.Interval = (100);
            _timer.Tick += (x, y) =>
            {
                UpdatePlot(model);
            };
            startTime = DateTime.UtcNow;
            navassaGraph1.graphControl1.SetupCheckboxes();

            navassaGraph1.graphControl1.YLabel = "Power (mW)";
            navassaGraph1.graphControl1.Title = "Power Consumption Over Past Thirty Seconds";
            navassaGraph1.graphControl1.XLabel = "Time Relative to Now (s)";

            // Added as a second Y axis, which the code later reaches as YAxes[1] for the
            // temperature trace.
            var yAxis = new NationalInstruments.UI.YAxis();
            yAxis.Caption = "Temp (°C)";
            navassaGraph1.graphControl1.Graph.YAxes.Add(yAxis);

            // Seven placeholder plots of two zero points make sure Plots[6] exists before it is
            // moved onto the temperature axis; plots 0 to 5 carry power and plot 6 carries
            // temperature.
            for (int i = 0; i < 7; i++)
            {
                navassaGraph1.graphControl1.PlotY(i, new double[] { 0, 0 }, 0, 0.1);
            }
            navassaGraph1.graphControl1.Graph.Plots[6].YAxis = navassaGraph1.graphControl1.Graph.YAxes[1];

            // A fixed thirty-second window ending at now, which matches the X offsets worked out
            // in UpdatePlot.
            navassaGraph1.graphControl1.SetXAxisRange = new NationalInstruments.UI.Range(-30, 0);
            _timer.Start();

            model.AddSubscriber(this);
            ((AbstractModel<NavassaDeviceModel>)deviceModel).AddSubscriber(this);
        }

        public void NotifyClosing(NavassaDeviceModel deviceModel, PowerMonitoringHistoryViewModel model)
        {
            ((AbstractModel<NavassaDeviceModel>)deviceModel).RemoveSubscriber(this);
            model.RemoveSubscriber(this);
        }

        private void UpdatePlot(PowerMonitoringHistoryViewModel model)
        {
            // Both flags must allow the redraw: a change must have arrived since the last one, and
            // no earlier redraw may still be pending.
            if (_graphUpdateNeeded && !_graphUpdateScheduled)
            {
                // The need flag is cleared before the redraw, so a change that arrives during the
                // redraw triggers the next one.
                _graphUpdateNeeded = false;
                _graphUpdateScheduled = true;

                ControlUtilities.ExecuteThreadSafe(this, (Action)(() =>
                {
                    if (!navassaGraph1.graphControl1.Graph.IsDisposed)
                    {
                        powerMonitoringRightHalf.powerMonitoringTableLayout1.UpdateText(model);
                        navassaGraph1.graphControl1.Graph.ClearData();
                        // Puts the newest sample at 0 s with 50 ms spacing. For 600 samples, -600
                        // * 0.001 * 50 = -30 s, so the trace fills the thirty-second window.
                        double numPoints = -model.TotalPower.Count;
                        double xOffset = numPoints * 0.001 * 50;
                        // With two or fewer samples the graph stays cleared.
                        if (2 < model.TotalPower.Count)
                        {
                            navassaGraph1.graphControl1.PlotY(0, model.TotalPower.ToArray(), xOffset, 0.05);
                            navassaGraph1.graphControl1.PlotY(1, model.History[adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P3].Select(x => x.Power_mW).ToArray(), xOffset, 0.05);
                            navassaGraph1.graphControl1.PlotY(2, model.History[adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P8].Select(x => x.Power_mW).ToArray(), xOffset, 0.05);
                            navassaGraph1.graphControl1.PlotY(3, model.History[adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P8].Select(x => x.Power_mW).ToArray(), xOffset, 0.05);
                            navassaGraph1.graphControl1.PlotY(4, model.History[adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P0].Select(x => x.Power_mW).ToArray(), xOffset, 0.05);
                            navassaGraph1.graphControl1.PlotY(5, model.History[adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P0].Select(x => x.Power_mW).ToArray(), xOffset, 0.05);
                            // Temperature comes from the VDDA_1P0 rail's history and goes on plot
                            // 6, which sits on the second axis.
                            navassaGraph1.graphControl1.PlotY(6, model.History[adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P0].Select(x => x.Temp_C).ToArray(), xOffset, 0.05);
                            // The temperature axis is pinned to 0 to 110 °C on every redraw.
                            navassaGraph1.graphControl1.Graph.YAxes[1].Range = new NationalInstruments.UI.Range(0, 110);
                        }
                        _graphUpdateScheduled = false;
                    }
                }));
            }
        }

        public void NotifyPropertyChanged(PowerMonitoringHistoryViewModel model, string propertyName)
        {
            // Only marks the graph as stale; the timer does the drawing.
            _graphUpdateNeeded = true;
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(model.Channels))
            {
                // A Custom channel selection doubles the power axis to 0 to 2000 mW instead of 0
                // to 1000 mW.
                int multiplier = Periplous.ViewModels.Channels.Custom == model.Channels ? 2 : 1;
                navassaGraph1.graphControl1.SetYAxisRange = new NationalInstruments.UI.Range(0, multiplier * 1000);
            }
        }
    }
}
