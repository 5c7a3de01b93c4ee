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

	/// <summary>
	/// Tracking calibration flags with a loop gain shared by the path.
	/// </summary>
	public abstract class TrackingCalsModel : FlagsModel<TrackingCalsModel, adrv9001_TrackingCalibrations_e, TrackingCalModel>
    {
        public TrackingCalsModel(string parentPrefix) : base(parentPrefix)
        {
            // Default loop gain is 2^16 = 65536.
            LoopGain = (uint)Math.Pow(2, 16);
        }

        uint _loopGain;
        public uint LoopGain
        {
            get { return _loopGain; }
            set
            {
                if (_loopGain != value)
                {
                    _loopGain = value;
                    PropertyChanged(nameof(LoopGain));
                }
            }
        }
    }

	/// <summary>
	/// Tracking calibrations for the observation receive path: QEC only.
	/// </summary>
	public class ORxTrackingCalsModel : TrackingCalsModel
	{
        protected override adrv9001_TrackingCalibrations_e[] EnumValues =>
            new adrv9001_TrackingCalibrations_e[]
            {
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_ORX1_QEC
            };
        public ORxTrackingCalsModel(string parentPrefix) : base(parentPrefix) { }
	}


	/// <summary>
	/// Tracking calibrations for a transmit path.
	/// </summary>
	public class TxTrackingCalsModel : TrackingCalsModel
	{
        protected override adrv9001_TrackingCalibrations_e[] EnumValues =>
            new adrv9001_TrackingCalibrations_e[]
            {
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_TX1_QEC,
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_TX1_LOL,
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_TX1_LOL_EXTERNAL
            };
        public TxTrackingCalsModel(string parentPrefix) : base(parentPrefix) { }
	}


	/// <summary>
	/// Tracking calibrations for a receive path.
	/// </summary>
	public class RxTrackingCalsModel : TrackingCalsModel
	{
        protected override adrv9001_TrackingCalibrations_e[] EnumValues =>
            new adrv9001_TrackingCalibrations_e[]
            {
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_RX1_RSSI,
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_RX1_CLGC,
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_RX1_QEC,
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_RX1_DPD,
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_RX1_WBPD,
                adrv9001_TrackingCalibrations_e.RALDAREN_ADRV9001_TRACK_CAL_RX1_NBPD
            };
        public RxTrackingCalsModel(string parentPrefix) : base(parentPrefix) { }
	}
}
