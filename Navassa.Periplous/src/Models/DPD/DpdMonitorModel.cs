/*
 * Mirrors the DPD status reported for one Tx channel in an adrv9001_DpdChannelStatus_t. Replacing
 * the whole status through Struct raises change notifications for all six derived properties at
 * once. Each property setter, by contrast, edits a single field of the current instance and
 * notifies only that property, and only when its value differs.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;

using DortaTor.EvalClient.Adrv9001;

using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.DPD
{
	public class DpdMonitorModel : AbstractPortSpecificModel<DpdMonitorModel>
	{
        protected override string SettingsPrefix { get; }

        /// <summary>
        /// The setter raises the six notifications on every assignment, even when the new status
        /// holds the same values; no notification is raised for Struct itself. The backing field
        /// starts as a new instance, so the getters work before any status is assigned.
        /// </summary>
        public adrv9001_DpdChannelStatus_t Struct
        {
            get { return _struct; }
            set
            {
                _struct = value;
                PropertyChanged(nameof(NumberOfSuccessfulIterations));
                PropertyChanged(nameof(NumberOfIterations));
                PropertyChanged(nameof(TxPeakPower_100th_dB));
                PropertyChanged(nameof(RxPeakPower_100th_dB));
                PropertyChanged(nameof(TxAvgPower_100th_dB));
                PropertyChanged(nameof(RxAvgPower_100th_dB));
            }
        } adrv9001_DpdChannelStatus_t _struct = new adrv9001_DpdChannelStatus_t();

        /// <summary>
        /// Settings are keyed under the parent prefix plus ".DpdMonitor"; the base receives the
        /// channel together with the Tx port.
        /// </summary>
        public DpdMonitorModel(string parentPrefix, common_ChannelNumber_e channel)
            : base(channel, common_Port_e.TX)
        {
            SettingsPrefix = parentPrefix + ".DpdMonitor";
        }

        public uint NumberOfSuccessfulIterations
        {
            get { return Struct.numberOfSuccessfulIterations; }
            set
            {
                // Fields are assigned through the Struct getter, which compiles only because the
                // status type is a reference type. The change therefore lands in the current
                // instance, which is shared with whatever code assigned it.
                if (NumberOfSuccessfulIterations != value)
                {
                    Struct.numberOfSuccessfulIterations = value;
                    PropertyChanged(nameof(NumberOfSuccessfulIterations));
                }
            }
        }

        public uint NumberOfIterations
        {
            get { return Struct.numberOfIterations; }
            set
            {
                if (NumberOfIterations != value)
                {
                    Struct.numberOfIterations = value;
                    PropertyChanged(nameof(NumberOfIterations));
                }
            }
        }

        /// <summary>
        /// The four power properties follow the same pattern: compare through the getter, write the
        /// field, then notify.
        /// </summary>
        public int TxPeakPower_100th_dB
        {
            get { return Struct.txPeakPower_100th_dB; }
            set
            {
                if (TxPeakPower_100th_dB != value)
                {
                    Struct.txPeakPower_100th_dB = value;
                    PropertyChanged(nameof(TxPeakPower_100th_dB));
                }
            }
        }

        public int RxPeakPower_100th_dB
        {
            get { return Struct.rxPeakPower_100th_dB; }
            set
            {
                if (RxPeakPower_100th_dB != value)
                {
                    Struct.rxPeakPower_100th_dB = value;
                    PropertyChanged(nameof(RxPeakPower_100th_dB));
                }
            }
        }

        public int TxAvgPower_100th_dB
        {
            get { return Struct.txAvgPower_100th_dB; }
            set
            {
                if (TxAvgPower_100th_dB != value)
                {
                    Struct.txAvgPower_100th_dB = value;
                    PropertyChanged(nameof(TxAvgPower_100th_dB));
                }
            }
        }

        public int RxAvgPower_100th_dB
        {
            get { return Struct.rxAvgPower_100th_dB; }
            set
            {
                if (RxAvgPower_100th_dB != value)
                {
                    Struct.rxAvgPower_100th_dB = value;
                    PropertyChanged(nameof(RxAvgPower_100th_dB));
                }
            }
        }
    }
}
