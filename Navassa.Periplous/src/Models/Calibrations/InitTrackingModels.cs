/*
 * Defines the tracking calibration flag sets for the ORx, Tx and Rx paths. An abstract base adds a
 * loop gain value to the shared flags model, and each subclass lists the enum values it offers
 * through EnumValues. Unlike the init sets, the base passes the parent prefix on unchanged, so
 * these settings are keyed directly under it.
 */
using System;

using DortaTor.Argo.Models;
using DortaTor.Argo.Models.Flags;
using DortaTor.Argo.Interfaces;

using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.Models.Calibrations
{
	public class TrackingCalModel : FlagModel<adrv9001_TrackingCalibrations_e>
    {
    }

	public abstract class TrackingCalsModel : FlagsModel<TrackingCalsModel, adrv9001_TrackingCalibrations_e, TrackingCalModel>
    {
        public TrackingCalsModel(string parentPrefix) : base(parentPrefix)
        {
            // The default loop gain is 2^16 = 65536. It is set through the property, so it also
            // raises a change notification.
            LoopGain = (uint)Math.Pow(2, 16);
        }

        /// <summary>
        /// Flags read by casting Flags. This version's enum has no LO ID tracking bit; LO ID reads
        /// the loopback path delay bit.
        /// </summary>
        [Flags]
        public enum TrackingCalsFlags
        {
            LoId = adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_LB_PD,
        }

        uint _loopGain;
        public uint LoopGain
        {
            get { return _loopGain; }
            set
            {
                // The setter notifies only on a real change, so writing the same gain twice raises
                // no event.
                if (_loopGain != value)
                {
                    _loopGain = value;
                    PropertyChanged(nameof(LoopGain));
                }
            }
        }
    }

	public class ORxTrackingCalsModel : TrackingCalsModel
	{
        /// <summary>
        /// The ORx set offers only the wideband polynomial QEC tracking calibration.
        /// </summary>
        protected override adrv9001_TrackingCalibrations_e[] EnumValues =>
            new adrv9001_TrackingCalibrations_e[]
            {
                adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_ORX_QEC_WBPOLY
            };
        public ORxTrackingCalsModel(string parentPrefix) : base(parentPrefix) { }
	}


	public class TxTrackingCalsModel : TrackingCalsModel
	{
        protected override adrv9001_TrackingCalibrations_e[] EnumValues =>
            new adrv9001_TrackingCalibrations_e[]
            {
                adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_QEC,
                adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_LO_LEAKAGE
            };
        public TxTrackingCalsModel(string parentPrefix) : base(parentPrefix) { }
	}


	public class RxTrackingCalsModel : TrackingCalsModel
	{
        /// <summary>
        /// The Rx set also lists the DPD/CLGC tracking value, alongside the Rx QEC, RSSI and gain
        /// control detector values.
        /// </summary>
        protected override adrv9001_TrackingCalibrations_e[] EnumValues =>
            new adrv9001_TrackingCalibrations_e[]
            {
                adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_RSSI,
                adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_TX_DPD_CLGC,
                adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_QEC_FIC,
                adrv9001_TrackingCalibrations_e.ADRV9001_TRACKING_CAL_RX_GAIN_CONTROL_DETECTORS
            };
        public RxTrackingCalsModel(string parentPrefix) : base(parentPrefix) { }
	}
}
