/*
 * Samples board power monitors and device temperature on timers and feeds a smoothed history into
 * the power-monitoring model shown in the embedded view. RegisterPlugin builds the capture and
 * temperature actions and starts both timers. Each capture reads every monitor channel, tags it
 * with the latest temperature, and enqueues one sample per elapsed 50 ms, interpolated linearly
 * from the previous capture. Both are WinForms timers, so their handlers run on the UI thread and
 * never overlap. Closing stops the timers, then clears shared state and unsubscribes from
 * connection changes.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DortaTor.EvalClient;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adm1293;
using DortaTor.Argo.Models;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.ViewModels.PowerMonitoring;

namespace Navassa.Periplous.UserControls
{
    public partial class PowerMonitoring : ModularView, DortaTor.Argo.Interfaces.IModelSubscriber<ConnectionModel>
    {
        public const int TICK = 50;           // timer interval in milliseconds
        /// <summary>
        /// 50 ms in DateTime ticks of 100 ns: 50 × 10,000 = 500,000.
        /// </summary>
        public const long TICK_IN_TICKS = 500000; // timer interval in ticks

        /// <summary>
        /// Holds elapsed time not yet turned into queued samples; any remainder below TICK_IN_TICKS
        /// carries into the next capture.
        /// </summary>
        private long accumulator;             // time accumulated in ticks
        private long startTime;               // startup time of this module, in ticks
        private long currentCaptureTime;      // time of the current capture, in ticks
        private long lastCaptureTime;         // time of the previous capture, in ticks
        /// <summary>
        /// Static, so shared by every instance; keeps its old value whenever a temperature read is
        /// skipped.
        /// </summary>
        public static double lastTempC;
        private Dictionary<adrv9001Ce01_PowerMonitor_e, PowerMonitoringCaptureViewModel> latestCapture = new Dictionary<adrv9001Ce01_PowerMonitor_e, PowerMonitoringCaptureViewModel>();
            // latest Adm1293 readings

        private Dictionary<adrv9001Ce01_PowerMonitor_e, PowerMonitoringCaptureViewModel> tempCapture = new Dictionary<adrv9001Ce01_PowerMonitor_e, PowerMonitoringCaptureViewModel>();
            // temp Adm1293 readings

        private static IAdrv9001BoardCe board;
        /// <summary>
        /// Null until the first capture, which selects the uninterpolated enqueue path.
        /// </summary>
        private Dictionary<adrv9001Ce01_PowerMonitor_e, PowerMonitoringCaptureViewModel> previousCapture;  // previous Adm1293 readings
        private DortaTor.EvalClient.BasePlatform evalPlatform;
        private GetterTransaction GetTotalPower { get; set; }

        private Action notifyClosing;
        ModularViewManager modularViewManager { get; set; }

        public PowerMonitoring() : base(720, 520)
        {
            InitializeComponent();
            Title = "Power / Temperature Monitor";

            // setup timers for periodic events
            timer1.Interval = TICK;  // 50 msec requested timer interval
            timer2.Interval = 500;    // 500 msec requested timer interval (decoupling temperature sampling interval from power monitoring interval)
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            var deviceModel = plugin.DeviceModel;
            var model = deviceModel.PowerMonitoring;
            powerMonitoringView1.SetModel(deviceModel, model);
            modularViewManager = plugin.ModularViewManager;

            this.startTime = DateTime.UtcNow.Ticks;
            lastCaptureTime = this.startTime;

            // Reads the temperature only when the device is programmed, neither receiving nor
            // observing, and the power-savings pin is low; otherwise lastTempC stays as it was.
            Action doTempRead = new Action(() =>
            {
                if (plugin.ConnectionModel.IsReceiving == false && plugin.ConnectionModel.IsObserving == false && plugin.ConnectionModel.IsProgrammed == true && (plugin.DeviceModel.MonitorMode.PowerSavingsPin.ViewModel.Level == GpioPinState.PIN_LOW))
                {
                    short temp;
                    plugin.Platform.Adrv9001Device.core.Temperature_Get(plugin.DeviceModel.PowerMonitoring.TempReadMode, out temp);
                    lastTempC = temp;
                }
                
            });

            Action doSingleCapture = new Action(() =>
            {
                // The board is cached in a static field on first use and cleared again on closing.
                if (board == null)
                {
                    board = plugin.Platform.Board;
                }
                foreach (adrv9001Ce01_PowerMonitor_e value in Enum.GetValues(typeof(adrv9001Ce01_PowerMonitor_e)))
                {
                    uint current_uA = 0;
                    uint voltage_uV = 0;
                    board.PowerMonitor_Read(value, ref voltage_uV, ref current_uA);
                    latestCapture[value] = new PowerMonitoringCaptureViewModel(current_uA, voltage_uV, lastTempC);
                }

                this.currentCaptureTime = DateTime.UtcNow.Ticks;
                // Adds the real time since the last capture, which can differ from the requested
                // 50 ms interval.
                this.accumulator = this.accumulator + (this.currentCaptureTime - this.lastCaptureTime);
                this.lastCaptureTime = this.currentCaptureTime;

                if (previousCapture == null)
                {
                    model.Enqueue(latestCapture);
                }
                else
                {
                    // Number of 50 ms samples owed: 1,200,000 accumulated ticks give 2 samples at
                    // factors 0.5 and 1.0, leaving 200,000 ticks for the next capture, while under
                    // 500,000 ticks gives none.
                    int ticks = (int)(this.accumulator / TICK_IN_TICKS);

                    for (int i = 1; i <= ticks; i++)
                    {
                        // Runs from 1/ticks up to exactly 1, so the last sample equals the new
                        // reading and the previous reading is not queued again.
                        double interpolationFactor = (1.0 * i) / ticks;

                        foreach (adrv9001Ce01_PowerMonitor_e value in Enum.GetValues(typeof(adrv9001Ce01_PowerMonitor_e)))
                        {
                            tempCapture[value] = new PowerMonitoringCaptureViewModel(
                                (uint)Math.Round(latestCapture[value].Current_uA * interpolationFactor + (1.0 - interpolationFactor) * previousCapture[value].Current_uA),
                                (uint)Math.Round(latestCapture[value].Voltage_uV * interpolationFactor + (1.0 - interpolationFactor) * previousCapture[value].Voltage_uV),
                                (uint)Math.Round(latestCapture[value].Temp_C * interpolationFactor + (1.0 - interpolationFactor) * previousCapture[value].Temp_C)
                                );
                        }

                        model.Enqueue(tempCapture);
                        this.accumulator -= TICK_IN_TICKS;
                    }
                }
                // A new dictionary is needed so the next capture's writes do not overwrite the
                // readings kept as previousCapture.
                previousCapture = latestCapture;
                latestCapture = new Dictionary<adrv9001Ce01_PowerMonitor_e, PowerMonitoringCaptureViewModel>();
            });

            GetTotalPower = new GetterTransaction(() =>
            {
                doSingleCapture();
                // Forces a capture before reading the newest TotalPower entry, which is scaled by
                // 1000 and returned as text.
                double totalPower = plugin.DeviceModel.PowerMonitoring.TotalPower.Last() * 1000;
                return (totalPower.ToString());
            }, "total power");


            notifyClosing = new Action(() =>
            {
                if (evalPlatform != null)
                {
                    EvalClientManager.Instance.PlatformBuilder.Release(evalPlatform);
                }

                // Clearing the static board makes the next capture in any instance fetch it again
                // from its plugin.
                board = null;
                
                model.ClearHistory();
                plugin.ConnectionModel.RemoveSubscriber(this);
                powerMonitoringView1.NotifyClosing(deviceModel, model);
            });

            // Timer handlers are attached only here, so nothing is sampled until RegisterPlugin
            // runs.
            timer1.Tick += (x, y) => doSingleCapture();
            timer1.Start();

            timer2.Tick += (x, y) => doTempRead();
            timer2.Start();

            plugin.ConnectionModel.AddSubscriber(this);
        }

        public override void NotifyClosing()
        {
            // stop the timer
            timer1.Stop();
            timer2.Stop();
            // Runs only after both timers stop, so no tick enqueues into the model once its
            // history is cleared; it also needs RegisterPlugin to have assigned notifyClosing.
            notifyClosing();
        }

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            if (propertyName == "ConnectionStatus")
            {
                ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    try
                    {
                        // The view is disabled while the connection is waiting; any exception from
                        // setting Enabled is ignored.
                        Enabled = !model.IsWaiting;
                    }
                    catch (Exception)
                    {
                    }

                    if (!model.IsConnected)
                    {
                        // A lost connection closes this view through the manager.
                        this.modularViewManager.Close<PowerMonitoring>();
                    }
                }));
            }

        }
    }
}
