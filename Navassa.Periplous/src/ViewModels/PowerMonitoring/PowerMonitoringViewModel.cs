/*
 * Holds rolling per-monitor power captures plus a running total, so recent power can be charted.
 * Each capture derives its power from current and voltage. Enqueue appends one capture per monitor
 * and their summed power as a single step, and trims all queues together so they stay the same
 * length.
 */
using DortaTor.Argo.ViewModels;

using DortaTor.EvalClient.Adm1293;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.Argo.Models;
using NationalInstruments.Restricted;

using EvalClient = DortaTor.EvalClient.Adrv9001;
using API = DortaTor.Adrv9001.Rosetta;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows;

namespace Navassa.Periplous.ViewModels.PowerMonitoring
{
    /// <summary>
    /// The tuple items are current in µA, voltage in µV and temperature in °C; power is kept
    /// outside the tuple.
    /// </summary>
    public class PowerMonitoringCaptureViewModel : Tuple<uint, uint, double>
    {
        public uint Current_uA { get { return this.Item1; } }
        public uint Voltage_uV { get { return this.Item2; } }
        public double Power_mW { get; }
        public double Temp_C { get { return this.Item3; } }

        public PowerMonitoringCaptureViewModel(uint current_uA, uint voltage_uV, double temp_C) : base(current_uA, voltage_uV, temp_C)
        {
            // Multiplying by 1.0 first makes the product a double, so it cannot overflow a uint.
            // µA × µV / 1e6 is µW, rounded to whole µW, and dividing by 1000 gives mW. Example:
            // 500000 µA at 1800000 µV gives 900 mW.
            this.Power_mW = Math.Round((1.0 * this.Item1 * this.Item2 / 1e6), 0) / 1000.0;
        }
    }

    public class PowerMonitoringHistoryViewModel : AbstractModel<PowerMonitoringHistoryViewModel>
    {
        public const double POWER_MONITOR_HISTORY_LENGTH_s = 30.0;

        protected override string SettingsPrefix { get { return "PowerMonitoring"; } }

        /// <summary>
        /// One queue per monitor, keyed by the monitor enum.
        /// </summary>
        public Dictionary<adrv9001Ce01_PowerMonitor_e, Queue<PowerMonitoringCaptureViewModel>> History =
            new Dictionary<adrv9001Ce01_PowerMonitor_e, Queue<PowerMonitoringCaptureViewModel>>();

        public Queue<double> TotalPower = new Queue<double>();


        private EvalClient.adrv9001_TempReadMode_e _tempReadMode;
        public EvalClient.adrv9001_TempReadMode_e TempReadMode
        {
            get { return _tempReadMode; }
            set
            {
                if (value != _tempReadMode)
                {
                    _tempReadMode = value;
                    PropertyChanged();
                }
            }
        }

        public PowerMonitoringHistoryViewModel()
        {
            // Creates one queue per monitor enum value, so the indexers in Enqueue find every key.
            foreach (var channelName in Enum.GetValues(typeof(adrv9001Ce01_PowerMonitor_e)))
                History.Add((adrv9001Ce01_PowerMonitor_e)channelName, new Queue<PowerMonitoringCaptureViewModel>());
        }

        /// <summary>
        /// latestCapture must hold an entry for every monitor value; a missing entry throws
        /// KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public void Enqueue(Dictionary<adrv9001Ce01_PowerMonitor_e, PowerMonitoringCaptureViewModel> latestCapture)
        {
            double totalPower_mW = 0;
            // Checked before adding, so the queues grow to 601 entries and then stay there,
            // because each step adds one entry and drops the oldest.
            bool fullBuff = 600 < TotalPower.Count;
            foreach (adrv9001Ce01_PowerMonitor_e channel in Enum.GetValues(typeof(adrv9001Ce01_PowerMonitor_e)))
            {
                History[channel].Enqueue(latestCapture[channel]);
                totalPower_mW += latestCapture[channel].Power_mW;
                if(fullBuff)
                    History[channel].Dequeue();
            }
            TotalPower.Enqueue(totalPower_mW);
            if(fullBuff)
                TotalPower.Dequeue();
            // One change notification per step, sent after all queues and the total are updated.
            PropertyChanged();
        }

        public void ClearHistory()
        {
            // Empties every per-monitor queue and the total, but keeps the monitor keys.
            History.ForEach(kvp => kvp.Value.Clear());
            TotalPower.Clear();
        }
    }
}
