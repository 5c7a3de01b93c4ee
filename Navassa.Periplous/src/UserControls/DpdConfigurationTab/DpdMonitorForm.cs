/*
 * Shows a table of DPD status values with one column per Tx port of the two channels, and keeps it
 * current while a background thread polls the device. RegisterPlugin builds the grid, binds each
 * cell to a getter over the port's DpdMonitor model, and subscribes to those models.
 * StartMonitoring launches the poller, which writes fresh device status into the same models.
 * Change notices come back through NotifyPropertyChanged, which maps the model and property name
 * to a cell and refreshes it. NotifyClosing stops the poller.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using DortaTor.EvalClient.Adrv9001;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.DPD;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.DpdConfigurationTab
{
    /// <summary>
    /// Live DPD status of each Tx channel: iterations and peak/average powers, polled from the
    /// device while transmitting.
    /// </summary>
    public class DpdMonitorForm : ModularView, IModelSubscriber<DpdMonitorModel>
    {
        private TableLayoutPanel table;
        private NavassaPeriplous plugin;
        private Thread monitorThread;
        private TxPortModel[] txPorts;
        /// <summary>
        /// Indexed [port column, row]. Row indexes follow ROWS, LABELS and the values array in
        /// RegisterPlugin, so all three must keep the same order.
        /// </summary>
        private LabelGetterTransaction[,] getters;

        /// <summary>
        /// Model property names. Change notices are matched against these to find the row to
        /// refresh.
        /// </summary>
        private static readonly string[] ROWS =
        {
            nameof(DpdMonitorModel.NumberOfSuccessfulIterations),
            nameof(DpdMonitorModel.NumberOfIterations),
            nameof(DpdMonitorModel.TxPeakPower_100th_dB),
            nameof(DpdMonitorModel.RxPeakPower_100th_dB),
            nameof(DpdMonitorModel.TxAvgPower_100th_dB),
            nameof(DpdMonitorModel.RxAvgPower_100th_dB),
        };

        private static readonly string[] LABELS =
        {
            "Successful iterations", "Iterations", "Tx peak power (dB)", "Rx peak power (dB)", "Tx average power (dB)", "Rx average power (dB)",
        };

        public DpdMonitorForm() : base(480, 220)
        {
            // One label column plus one column per Tx port, and a header row above the ROWS.Length
            // value rows.
            this.table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = ROWS.Length + 1 };
            this.Controls.Add(this.table);
            this.Title = "DPD Monitor";
        }

        public void RegisterPlugin(NavassaPeriplous _plugin)
        {
            plugin = _plugin;
            txPorts = new[] { plugin.DeviceModel.Channel1.TxPort, plugin.DeviceModel.Channel2.TxPort };
            getters = new LabelGetterTransaction[txPorts.Length, ROWS.Length];

            // Blank top-left cell, so the port headers sit over the value columns.
            this.table.Controls.Add(new Label { AutoSize = true }, 0, 0);
            for (int row = 0; row < ROWS.Length; row++)
                this.table.Controls.Add(new Label { Text = LABELS[row], AutoSize = true }, 0, row + 1);

            for (int column = 0; column < txPorts.Length; column++)
            {
                var monitor = txPorts[column].DpdMonitor;
                // The header is the port name followed directly by its channel index.
                this.table.Controls.Add(new Label { Text = $"{txPorts[column].Port}{txPorts[column].ChannelIndex}", AutoSize = true }, column + 1, 0);
                // Values arrive in hundredths of a dB. Dividing by 100.0 keeps the fraction, so
                // 1234 shows as 12.34 and -350 as -3.50.
                Func<int, string> dB = x => (x / 100.0).ToString("0.00");
                Func<string>[] values =
                {
                    () => monitor.NumberOfSuccessfulIterations.ToString(),
                    () => monitor.NumberOfIterations.ToString(),
                    () => dB(monitor.TxPeakPower_100th_dB),
                    () => dB(monitor.RxPeakPower_100th_dB),
                    () => dB(monitor.TxAvgPower_100th_dB),
                    () => dB(monitor.RxAvgPower_100th_dB),
                };
                for (int row = 0; row < ROWS.Length; row++)
                {
                    var label = new Label { AutoSize = true };
                    this.table.Controls.Add(label, column + 1, row + 1);
                    // Copied per row because the loop variable row is shared by all iterations. A
                    // lambda that captured row would read ROWS.Length after the loop and index out
                    // of range.
                    var value = values[row];
                    getters[column, row] = new LabelGetterTransaction(label, () => value(), monitor.PrefixedProperty(ROWS[row]));
                    // Fills the cell at once from the model's current values, before any poll has
                    // run.
                    getters[column, row].Get();
                }
                monitor.AddSubscriber(this);
            }
        }

        public override void NotifyClosing()
        {
            if (monitorThread != null)
            {
                monitorThread.Abort();
            }

            base.NotifyClosing();
        }

        public void StartMonitoring()
        {
            // Stops an earlier poller that is still running before a new one starts.
            if ((monitorThread != null) && (monitorThread.IsAlive))
            {
                monitorThread.Abort();
            }
            // A background thread, so it does not keep the process alive after the UI exits.
            monitorThread = new Thread(doMonitor) { IsBackground = true };
            monitorThread.Start();
        }

        /// <summary>
        /// Reads the DPD status of every enabled Tx port with DPD on, every 500 ms while
        /// transmitting (at least once).
        /// </summary>
        private void doMonitor()
        {
            // The do-while makes one pass run even when nothing is transmitting. After that, a
            // pass repeats every 500 ms until IsTransmitting turns false.
            do
            {
                // Ports that are disabled or have DPD init off are skipped and keep their last
                // shown values.
                foreach (var txPort in txPorts.Where(port => port.PortEnabled && port.DpdInit.Enable))
                {
                    var status = new adrv9001_DpdChannelStatus_t();
                    plugin.Platform.Adrv9001Device.dpd.channel_Status_Get(txPort.Channel_e, status);
                    // Storing the status in the port's model is the poller's only output; this
                    // thread never touches the table controls itself.
                    txPort.DpdMonitor.Struct = status;
                }
                Thread.Sleep(500);
            } while (plugin.ConnectionModel.IsTransmitting);
        }

        public void NotifyPropertyChanged(DpdMonitorModel model, string propertyName)
        {
            // The column is found by reference to a port's monitor model and the row by property
            // name. A model of another port, or a property not in ROWS, gives -1 and is ignored.
            int column = Array.FindIndex(txPorts, port => ReferenceEquals(port.DpdMonitor, model));
            int row = Array.IndexOf(ROWS, propertyName);
            if (column >= 0 && row >= 0)
                getters[column, row]?.Get();
        }
    }
}
