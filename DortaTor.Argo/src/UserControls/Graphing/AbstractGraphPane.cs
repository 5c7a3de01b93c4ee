/*
 * Two graph panes built on AbstractGraphPane: a receive pane that captures data from the Rx or ORx
 * port once or repeatedly and saves it to delimited text, and a transmit pane that starts and
 * stops transmission and pushes vectors to the plugin. The receive pane's constructor builds its
 * transactions and a 50 ms Windows Forms timer. While repetition is on, each tick starts one
 * capture on a background thread, provided no capture and no graph update is pending. The flags
 * isCaptureHappening and shouldCaptureRepeat coordinate the timer, the capture threads and the
 * stop paths. RegisterPlugin assigns the start and stop receive delegates, so capturing relies on
 * it having run first.
 */
using Raldaren.Tpg.Graph;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.ViewModels;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Raldaren.Thisavros.Transactions;
using Timer = System.Windows.Forms.Timer;

namespace DortaTor.Argo.UserControls.Graphing
{
    /// <summary>
    /// Graph pane for the receive ports (Rx and ORx).
    /// </summary>
    public class RxTemplate : AbstractGraphPane
    {
        #region Constants

        /// <summary>
        /// Settings key holding the extension of the last save; the save dialog reads it to
        /// preselect a filter, and each save writes it.
        /// </summary>
        private const String saveDataExtension = "LastSaveDataExtension";

        #endregion
        #region Event handlers

        /// <summary>
        /// Writes the captured data of this port to a file; built in RegisterPlugin because it
        /// needs the plugin's settings and device model.
        /// </summary>
        private DoTransaction SaveLatestRxData { get; set; }

        #endregion
        #region Constructor

        /// <summary>
        /// Clears the repeat flag and then polls every 50 ms until a running capture ends. Unlike
        /// StopAndWait, it neither notifies the plugin nor stops receiving.
        /// </summary>
        public readonly TrivialDelegate TabChangedStopAndWait;

        /// <summary>
        /// Constructor assigns the UI events
        /// </summary>
        public RxTemplate(Ports port) : base(port)
        {
            // Chooses which connection-model flag enables the stop button; any other port leaves
            // StopButtonEnable unassigned here.
            switch (port)
            {
                case Ports.Rx:
                    ucToolbar.StopButtonEnable = model => model.IsReceiving;
                    break;
                case Ports.ORx:
                    ucToolbar.StopButtonEnable = model => model.IsObserving;
                    break;
            }

            // The Windows Forms timer ticks on the UI thread, so the tick checks below never run
            // concurrently with each other.
            timer = new Timer
                        {
                            Interval = 50
                        };
            timer.Tick += (x, y) =>
                              {
                                  // A tick does nothing while a capture runs, while repetition is
                                  // off, or while a redraw is scheduled or needed. The next
                                  // capture therefore starts only after the previous data has been
                                  // drawn.
                                  if (this.isCaptureHappening) return;
                                  if (!this.shouldCaptureRepeat) return;
                                  if (GraphUpdateScheduled || GraphUpdateNeeded) return;

                                  // false runs the capture on a new thread, so the UI thread is
                                  // not held during CaptureData.
                                  this.captureOnce(false);
                              };

            // Starts receiving on the toolbar's thread before setting the repeat flag, so the
            // timer only captures once the port is receiving.
            DoCapture = new DoTransaction(new TrivialDelegate(delegate
            {
                this.ucToolbar.ExecuteThreadSafe(StartReceiveDelegate);

                this.shouldCaptureRepeat = true;
            }), $"{port} recurring capture");

            // One synchronous capture; afterCapture then notifies the plugin and stops receiving,
            // since no repetition follows.
            new DoTransaction(new TrivialDelegate(delegate
            {
                StartReceiveDelegate();

                this.captureOnce(true);

                this.afterCapture();

            }), $"{port} single capture");

            new DoTransaction(new TrivialDelegate(delegate
            {
                StartReceiveDelegate();
            }), $"{port} on");

            new DoTransaction(new TrivialDelegate(delegate
            {
                this.captureOnce(true);
            }), $"{port} capture");

            // Acts only while repetition is on. Clearing the flag keeps the timer from starting
            // new captures, and afterCapture waits for one already in flight.
            new DoTransaction(new TrivialDelegate(delegate
            {
                if (this.shouldCaptureRepeat)
                {
                    this.shouldCaptureRepeat = false;
                    this.afterCapture();
                }
            }), $"{port} off");

            // Same body as the off transaction. If repetition is not running, nothing happens and
            // receiving is left as it is.
            this.StopAndWait = new DoTransaction(new TrivialDelegate(delegate
            {
                if (this.shouldCaptureRepeat)
                {
                    this.shouldCaptureRepeat = false;
                    this.afterCapture();
                }

            }), $"{port} stop and wait");

            this.TabChangedStopAndWait = () =>
                                         {
                                             if (this.shouldCaptureRepeat)
                                             {
                                                 this.shouldCaptureRepeat = false;

                                                 while (this.isCaptureHappening)
                                                     Thread.Sleep(50);
                                             }
                                         };

            // The toolbar's play and stop buttons run the recurring-capture and stop-and-wait
            // transactions.
            ucToolbar.PlayButtonClick = DoCapture;
            ucToolbar.StopButtonClick = StopAndWait;

            this.ucTimeGraph.graphControl1.YLabel = "Data Codes";
            this.ucFftGraph.graphControl1.YLabel = "Amplitude (dBFS)";
            this.ucFftGraph.graphControl1.Title = "FFT";

            // Started at once; ticks stay idle until DoCapture sets shouldCaptureRepeat.
            this.timer.Start();
        }

        #endregion
        #region Register Plugin

        /// <summary>
        /// Calls the base first, then registers this pane as the plugin's receive pane, adds the
        /// annotation toggle and builds the receive and save delegates.
        /// </summary>
        public override void RegisterPlugin(IPeriplous plugin)
        {
            base.RegisterPlugin(plugin);

            plugin.RegisterReceivePane(this);

            ucFftGraph.graphControl1.flowLayoutPanel1.Controls.Add(new GraphControlCheckBox("Show Annotations", 0, 0,
                (x, y) =>
                {
                    // If the sender is not a CheckBox, the current setting is kept; either way a
                    // redraw is requested.
                    this.showAnnotations = (x as CheckBox)?.Checked ?? this.showAnnotations;
                    GraphUpdateNeeded = true;
                }));

            // Disables Save while receiving, tells the plugin and the connection model to begin,
            // and clears both graphs so old traces do not remain.
            StartReceiveDelegate = () =>
            {
                this.ucToolbar.SaveButtonEnable = false;
                this._plugin.BeginReceiving(this);

                plugin.ConnectionModel.BeginReceive(Port);

                ((NationalInstruments.UI.WindowsForms.Graph)this.ucTimeGraph.graphControl1.Graph).ClearData();
                ((NationalInstruments.UI.WindowsForms.Graph)this.ucFftGraph.graphControl1.Graph).ClearData();
            };
            // Stops the port and re-enables Save once capture is over; afterCapture runs it
            // through the toolbar's thread-safe call.
            StopReceiveDelegate = () =>
            {
                plugin.ConnectionModel.StopReceive(Port);
                this.ucToolbar.SaveButtonEnable = true;
            };

            // Takes the chosen file path; the Save button passes it as a one-element array.
            SaveLatestRxData = new DoTransaction(new SetterDelegate((string file) =>
                                                {
                                                    String directory = Path.GetDirectoryName(file);
                                                    var ext = FileFilters.CSV;
                                                    // The parsed extension becomes the stored preference
                                                    // for the next dialog.
                                                    FileFilterViewModel.TryParseExtension(Path.GetExtension(file), out ext);

                                                    //Store the file extension as a preference
                                                    plugin.UserSettings.WriteSetting(saveDataExtension, ext.ToString());

                                                    // Reads the stored preference. If it is unset,
                                                    // suppressed dialogs fall back to Interleaved;
                                                    // otherwise the user is asked, and a cancel ends the
                                                    // save before any file is created. If the form
                                                    // returns NotSpecified without a cancel, the loop
                                                    // asks again.
                                                    var interleavingPreference = InterleavingPreference.NotSpecified;
                                                    while (interleavingPreference == InterleavingPreference.NotSpecified)
                                                    {
                                                        Enum.TryParse(plugin.UserSettings.ReadSetting("InterleavingPreference"), out interleavingPreference);

                                                        if (interleavingPreference == InterleavingPreference.NotSpecified)
                                                        {
                                                            if (plugin.UserSettings.SuppressDialogs)
                                                            {
                                                                interleavingPreference = InterleavingPreference.Interleaved;
                                                            }
                                                            else
                                                            {
                                                                interleavingPreference = InterleavingPreferenceForm.AskForInterleavingPreference(plugin, out bool cancel);

                                                                if (cancel)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                        }
                                                    }

                                                    var delimiter = ", ";
                                                    // CSV uses comma-space, TSV a tab and TXT a space.
                                                    // Any other value throws before the file is created.
                                                    switch (ext)
                                                    {
                                                        case FileFilters.CSV:
                                                            delimiter = ", ";
                                                            break;
                                                        case FileFilters.TSV:
                                                            delimiter = "\t";
                                                            break;
                                                        case FileFilters.TXT:
                                                            delimiter = " ";
                                                            break;
                                                        default:
                                                            throw new Exception("Unsupported File Type");
                                                    }

                                                    //Writes back to the user prefs file
                                                    plugin.UserSettings.WriteDirectorySetting($"Save{this.Port}DataDirectory", directory);

                                                    // File.Create truncates an existing file of the same
                                                    // name.
                                                    var writer = File.Create(file);
                                                    if (writer != null)
                                                    {
                                                        // Only enabled channels of this port that hold data.
                                                        // The query is lazy and is re-run by every later
                                                        // Select and Max.
                                                        var data = this._plugin.deviceModel.enabledPortModels(this.Port).Where(p => p.InterleavedData != null);


                                                        // In interleaved mode there is one column per
                                                        // channel, such as Rx0. Otherwise there are two
                                                        // columns per channel, such as Rx0I, Rx0Q, Rx1I,
                                                        // Rx1Q.
                                                        String header = (InterleavingPreference.Interleaved == interleavingPreference)
                                                            ? string.Join(delimiter, data.Select(port => $"{port.Port}{port.ChannelIndex}"))
                                                            : string.Join(delimiter, data.SelectMany(port => new[] { $"{port.Port}{port.ChannelIndex}I", $"{port.Port}{port.ChannelIndex}Q" }));

                                                        var buffer = System.Text.Encoding.ASCII.GetBytes(header + Environment.NewLine);
                                                        writer.Write(buffer, 0, buffer.Length);

                                                        int[] row;
                                                        // N is the longest channel's sample count.
                                                        // Enumerable.Max throws on an empty sequence, so a
                                                        // port with no channel holding data stops here with
                                                        // the file already created.
                                                        int N = data.Max(port => port.InterleavedData.Count);
                                                        // The index is advanced inside the body: once per
                                                        // row in interleaved mode, twice per row otherwise.
                                                        for (int i = 0; i < N; )
                                                        {
                                                            if (InterleavingPreference.Interleaved == interleavingPreference)
                                                            {
                                                                // Element i of every channel; shorter channels
                                                                // contribute 0. With counts 4 and 2, the row for i =
                                                                // 3 is "x3, 0".
                                                                row = data.Select(port => i < port.InterleavedData.Count() ? port.InterleavedData.ElementAt(i) : 0).ToArray();

                                                                buffer = System.Text.Encoding.ASCII.GetBytes(string.Join(delimiter, row) + Environment.NewLine);
                                                                writer.Write(buffer, 0, buffer.Length);
                                                            }
                                                            else
                                                            {
                                                                // Pre-incrementing makes elements i-1 and i a pair,
                                                                // so rows use elements 0-1, 2-3 and so on. With five
                                                                // samples, i reaches 5 on the third row, 5 < 5
                                                                // fails, and that row is 0, 0.
                                                                i++;
                                                                row = data.SelectMany(port => i < port.InterleavedData.Count() ? new int[] { port.InterleavedData.ElementAt(i -1), port.InterleavedData.ElementAt(i) } : new int[] { 0, 0 }).ToArray();

                                                                buffer = System.Text.Encoding.ASCII.GetBytes(string.Join(delimiter, row) + Environment.NewLine);
                                                                writer.Write(buffer, 0, buffer.Length);
                                                            }

                                                            i++;
                                                        }
                                                    }
                                                    // Close flushes the written bytes and releases the
                                                    // file handle.
                                                    writer.Close();
                                                }), $"save {Port} data");

            // Offers CSV and TSV, preselects the last saved extension, and opens in this port's
            // last save directory; only OK runs the save.
            ucToolbar.SaveButtonClick = () =>
                                        {
                                            var save = new SaveFileDialog();
                                            var ext = FileFilters.CSV;
                                            var setting = plugin.UserSettings.ReadSetting(saveDataExtension);
                                            if (!string.IsNullOrEmpty(setting))
                                            {
                                                FileFilterViewModel.TryParseExtension(setting, out ext);
                                            }
                                            save.Filter = FileFilterViewModel.GetFilter(FileFilters.CSV | FileFilters.TSV, ext);
                                            save.InitialDirectory = plugin.UserSettings.ReadDirectorySetting($"Save{this.Port}DataDirectory");

                                            if (DialogResult.OK == save.ShowDialog())
                                                this.SaveLatestRxData.Invoke(new[] { save.FileName });
                                        };
        }

        #endregion
        #region Utility

        /// <summary>
        /// The busy flag is set before any thread starts, so the timer and the waiting loops see
        /// the capture as running immediately. When forceSynchronous is true, the capture runs on
        /// the caller's thread.
        /// </summary>
        private void captureOnce(Boolean forceSynchronous)
        {
            this.isCaptureHappening = true;

            if (forceSynchronous)
            {
                this.innerCapture();

                return;
            }

            var thread = new Thread(new ThreadStart(this.innerCapture));
            thread.Start();
        }

        /// <summary>
        /// On success, requests a redraw and clears the busy flag. On failure, it logs, stops
        /// repetition and clears the flag before afterCapture; clearing the flag first matters
        /// because afterCapture would otherwise wait on it forever.
        /// </summary>
        private void innerCapture()
        {
            try
            {
                // With no plugin, nothing is captured but a redraw is still requested.
                this._plugin?.CaptureData(this.Port);
                this.GraphUpdateNeeded = true;
                this.isCaptureHappening = false;
            }
            catch (Exception ex)
            {
                this._plugin.Log.LogException(ex);

                this.shouldCaptureRepeat = false;
                this.isCaptureHappening = false;

                this.afterCapture();
            }
        }

        /// <summary>
        /// Waits out a running capture, notifies the plugin, and always stops receiving. The
        /// finally block runs StopReceiveDelegate even if the notification throws.
        /// </summary>
        private void afterCapture()
        {
            while (this.isCaptureHappening)
                Thread.Sleep(50);

            try
            {
                this._plugin?.NotifyCaptureThreadCompleted(this.Port);
            }
            catch (Exception ex)
            {
                this._plugin.Log.LogException(ex);
            }
            finally
            {
                this.ucToolbar.ExecuteThreadSafe(StopReceiveDelegate);
            }
        }

        /// <summary>
        /// A failed redraw ends repetition and closes the capture the same way a stop does.
        /// </summary>
        protected override void graphUpdateFailed()
        {
            this.shouldCaptureRepeat = false;
            this.afterCapture();
        }

        public DoTransaction DoCapture { get; private set; }
        public DoTransaction StopAndWait { get; private set; }
        private TrivialDelegate StartReceiveDelegate { get; set; }
        private TrivialDelegate StopReceiveDelegate { get; set; }
        private Timer timer;
        /// <summary>
        /// Set by captureOnce and cleared by innerCapture; read by the timer and by the wait loops.
        /// </summary>
        private Boolean isCaptureHappening;
        /// <summary>
        /// Set by DoCapture; cleared by the stop transactions, TabChangedStopAndWait, capture
        /// failures and graph failures.
        /// </summary>
        private Boolean shouldCaptureRepeat;

        #endregion
    }

    /// <summary>
    /// Template UserControl for a Tx Graph pane. 
    /// 
    /// Linking interface is governed by the AbstractPane
    /// </summary>
    public class TxTemplate : AbstractGraphPane
    {
        /// <summary>
        /// Vector view model bound to this pane, created with it in the constructor.
        /// </summary>
        public DortaTor.Argo.ViewModels.VectorViewModel Link { get; }
        #region Constructor

        /// <summary>
        /// Creates the transmit pane, its vector link and the spectrum graph labels.
        /// </summary>
        public TxTemplate() : base(Ports.Tx)
        {
            Link = new DortaTor.Argo.ViewModels.VectorViewModel(this);
            // Stop is enabled while the connection is transmitting; Save stays off because this
            // pane defines no save.
            ucToolbar.StopButtonEnable = model => model.IsTransmitting;
            ucToolbar.SaveButtonEnable = false;

            this.ucFftGraph.graphControl1.YLabel = "Amplitude (dBFS)";
            this.ucFftGraph.graphControl1.Title = "Spectrum";
        }

        /// <summary>
        /// Registers with the plugin and wires the toolbar buttons
        /// </summary>
        /// <param name="plugin"></param>
        public override void RegisterPlugin(IPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            plugin.RegisterTransmitPane(this);

            // A failure in the plugin's BeginTransmitting is only logged, and the connection model
            // still begins transmitting. The redraw flag is set, and "Transmitting" is returned as
            // the transaction's result.
            this.StartTransmit = new DoTransaction(new GetterDelegate(() =>
                                                       {
                                                           try
                                                           {
                                                               this._plugin.BeginTransmitting(this);
                                                           }
                                                           catch (Exception ex)
                                                           {
                                                               this._plugin.Log.LogException(ex);
                                                           }

                                                           plugin.ConnectionModel.BeginTransmit();
                                                           GraphUpdateNeeded = true;

                                                           return "Transmitting";
                                                       }), "start transmit");

            // A failure in the plugin's StopTransmitting is logged, and the connection model is
            // still told to stop.
            this.StopTransmit = new DoTransaction(new TrivialDelegate(() =>
                                                      {
                                                          try
                                                          {
                                                              this._plugin?.StopTransmitting();
                                                          }
                                                          catch (Exception ex)
                                                          {
                                                              this._plugin.Log.LogException(ex);
                                                          }

                                                          plugin.ConnectionModel.StopTransmit();
                                                      }), "stop transmit");

            ucToolbar.PlayButtonClick = StartTransmit;
            ucToolbar.StopButtonClick = StopTransmit;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Use this method to fire off the UploadVector to the plugin
        /// </summary>
        public void UploadVector()
        {
            // Data is sent to the plugin only while transmitting and send errors are logged; the
            // graph is flagged for redraw either way.
            if (_plugin.ConnectionModel.IsTransmitting)
            {
                try
                {
                    this._plugin.TransmitData();
                }
                catch (Exception ex)
                {
                    this._plugin.Log.LogException(ex);
                }
            }

            GraphUpdateNeeded = true;
        }

        #endregion
        #region Transmit Control

        /// <summary>
        /// Assigned in RegisterPlugin and null until then; the toolbar's play and stop buttons run
        /// them.
        /// </summary>
        public DoTransaction StartTransmit { get; private set; }
        public DoTransaction StopTransmit { get; private set; }

        #endregion
    }
}
