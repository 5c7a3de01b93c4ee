/*
 * Shows the state of the plugin's connection model on a status strip docked at the bottom of the
 * form. RegisterPlugin stores the plugin and subscribes this control, and the model then calls
 * NotifyPropertyChanged, which runs its work on the UI thread through ExecuteThreadSafe. While the
 * radio is idle, the label text, colours and progress value follow the connection status, and the
 * Programming status starts a timer that fills the bar step by step. When the radio is not idle, a
 * background thread cycles the bar until the radio is idle again. The _pollingThreadRunning flag,
 * changed only through Interlocked, allows one such thread at a time.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Raldaren.Thisavros.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// Status bar user control class.
    /// </summary>
    public partial class StatusMonitor : ToolStrip, IModelSubscriber<ConnectionModel>
    {
        public StatusMonitor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the plugin instance.
        /// </summary>
        private IPeriplous _plugin { get; set; }

        /// <summary>
        /// Set to 1 while the radio status polling thread is running.
        /// </summary>
        private int _pollingThreadRunning;

        /// <summary>
        /// Initiate progressbar
        /// </summary>
        protected void InitiateProgressBar(int stepTime)
        {
            // Each call restarts from zero, so the bar takes about 100 ticks to fill: with a step
            // of 100 ms it is full after roughly 10 seconds, unless IsWaiting turns false first.
            this.pbProgressbar.Value = 0;
            this.timer1.Interval = stepTime;
            // A Windows Forms timer raises Tick on the UI thread, so the handler can set the bar
            // directly. It reads _plugin, so RegisterPlugin must have run before this is called.
            this.timer1.Tick += (x, y) =>
            {
                if (_plugin.ConnectionModel.IsWaiting && this.pbProgressbar.Value < 100)
                {
                    this.pbProgressbar.Value += 1;
                }
                else
                {
                    // The timer stops when the model stops waiting or the bar reaches 100, and the
                    // bar keeps the value it had.
                    this.timer1.Stop();
                }
            };
            this.timer1.Enabled = true;
            this.timer1.Start();
        }

        /// <summary>
        /// Thread function for transmit and receive of transaction
        /// </summary>
        protected void TransmitReceiveProgressBar()
        {
            // Runs on its own thread and reads RadioStatus on every pass, so the loop ends on the
            // first pass after the model reports RadioIdle.
            while (_plugin.ConnectionModel.RadioStatus != RadioStatus.RadioIdle)
            {
                // Updates to the bar are passed to the UI thread, because this loop runs off it.
                this.ExecuteThreadSafe(new Action(() =>
                {
                    if (this.pbProgressbar.Value < 100)
                    {
                        this.pbProgressbar.Value += 1;
                    }
                    else
                    {
                        // Going back to 1 instead of stopping makes the bar cycle while the radio
                        // is busy. At 20 ms a step, one sweep from 1 to 100 takes about two
                        // seconds.
                        this.pbProgressbar.Value = 1;
                    }
                }));
                Thread.Sleep(20);
            }
            // Clearing the flag lets a later non-idle status start a new polling thread.
            Interlocked.Exchange(ref _pollingThreadRunning, 0);
        }

        /// <summary>
        /// Register plugin
        /// </summary>
        public void RegisterPlugin(IPeriplous plugin)
        {
            _plugin = plugin;
            // From this point the model can call NotifyPropertyChanged, which may happen on any
            // thread.
            _plugin.ConnectionModel.AddSubscriber(this);
        }

        /// <summary>
        /// Notify property change
        /// </summary>
        /// <param name="model"></param>
        /// <param name="propertyName"></param>
        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            // Other property names are ignored, so changes to them leave the display as it is.
            if (propertyName == "ConnectionStatus" || propertyName == "RadioStatus")
            {
                this.ExecuteThreadSafe(new Action(() =>
                {
                    // A non-idle radio status takes priority, and the connection status is shown
                    // only while the radio is idle.
                    if (model.RadioStatus == RadioStatus.RadioIdle)
                    {
                        // Set colour of status bar
                        switch (model.ConnectionStatusGet.Get())
                        {
                            case ConnectionStatus.Connected:
                            case ConnectionStatus.Connecting:
                            case ConnectionStatus.Programming:
                            case ConnectionStatus.ProgrammedSuccessfully:
                                this.tsConnected.ForeColor = Color.Green;
                                this.pbProgressbar.ForeColor = Color.Green;
                                break;
                            case ConnectionStatus.NoPluginLoaded:
                            case ConnectionStatus.Disconnected:
                            case ConnectionStatus.ProgramFailed:
                                this.tsConnected.ForeColor = Color.Red;
                                this.pbProgressbar.ForeColor = Color.Red;
                                break;
                        }

                        switch (model.ConnectionStatusGet.Get())
                        {
                            case ConnectionStatus.Connected:
                                this.tsConnected.Text = "Connected";
                                this.pbProgressbar.Value = 0;
                                break;
                            case ConnectionStatus.Connecting:
                                this.tsConnected.Text = "Connecting...";
                                this.pbProgressbar.Value = 0;
                                break;
                            case ConnectionStatus.Programming:
                                this.tsConnected.Text = "Programming...";
                                this.pbProgressbar.Value = 1;
                                // When the null-conditional gives null, for example with no plugin
                                // registered, the step falls back to 100 ms.
                                this.InitiateProgressBar((int?)_plugin?.ProgramProgressStepTime_ms ?? 100);
                                break;
                            case ConnectionStatus.ProgramFailed:
                                this.tsConnected.Text = "Program failed";
                                this.pbProgressbar.Value = 100;
                                break;
                            case ConnectionStatus.ProgrammedSuccessfully:
                                this.tsConnected.Text = "Programmed";
                                this.pbProgressbar.Value = 100;
                                break;
                            case ConnectionStatus.Disconnected:
                                this.tsConnected.Text = "Disconnected";
                                this.pbProgressbar.Value = 0;
                                break;
                            // This case does not change the progress value, so the bar keeps its
                            // last value.
                            case ConnectionStatus.NoPluginLoaded:
                                this.tsConnected.Text = "No plugin loaded";
                                this.tsConnected.ForeColor = Color.Red;
                                break;
                        }
                    }
                    else
                    {
                        // The label shows the enum member name of the current radio status.
                        this.tsConnected.Text = model.RadioStatus.ToString();
                        this.tsConnected.ForeColor = Color.Red;
                        this.pbProgressbar.Value = 1;
                        this.pbProgressbar.ForeColor = Color.Green;
                        // A polling thread is started only when none is already running.
                        if (Interlocked.CompareExchange(ref _pollingThreadRunning, 1, 0) == 0)
                        {
                            new Thread(this.TransmitReceiveProgressBar).Start();
                        }
                    }
                }));
            }
        }
    }
}
