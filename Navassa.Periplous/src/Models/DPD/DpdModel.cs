/*
 * Holds the per-channel Tx DPD configuration in an adrv9001_DpdCfg_t that the property setters
 * write in place, along with a coefficients view model and seven frequency region children. It
 * converts thresholds between dBFS and unsigned fixed-point values scaled by 2^30 or 2^31. It
 * reports itself dirty when either its own flag or the coefficients are dirty. The Detection
 * setting chooses between peak and power counting: it parks the unused count at a fixed value (0
 * for peak counts, 4096 for power counts) and restores the last other value remembered for the
 * active count.
 */
using System;
using System.Linq;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using DortaTor.EvalClient;

using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.DPD
{
    /// <summary>
    /// Power is the first member, and so it is the default of an unset Detection field.
    /// </summary>
    public enum Detection { Power, Peak };

    public class DpdConfigurationModel : AbstractPortSpecificModel<DpdConfigurationModel>
	{
        public const string NUMBER_OF_SAMPLES = nameof(NumberOfSamples);
        public const string IMMEDIATE_LUT_SWITCHING = nameof(ImmediateLutSwitching);
        public const string ADDITIONAL_POWER_SCALE = nameof(AdditionalPowerScale);
        public const string RX_TX_NORMALIZATION_LOWER_THRESHOLD = nameof(RxTxNormalizationLowerThreshold);
        public const string RX_TX_NORMALIZATION_UPPER_THRESHOLD = nameof(RxTxNormalizationUpperThreshold);

        /// <summary>
        /// These hold the last peak count written that was not 0 and the last power count written
        /// that was not 4096. Both start at 0, and each is restored when Detection is set to its
        /// mode.
        /// </summary>
        private ushort _previousCountsGreaterThanPeakThreshold;
        private ushort _previousCountsLessThanPowerThreshold;
        private Detection _detection;

        public const string USE_SPECIAL_FRAME = nameof(UseSpecialFrame);
        protected override string SettingsPrefix { get; }

        /// <summary>
        /// Reads true if either this model or Coefficients is dirty. Writing false clears both;
        /// writing true marks only this model.
        /// </summary>
        public override bool IsDirty
        {
            get => _isDirty || Coefficients.IsDirty;
            set
            {
                _isDirty = value;
                if (!value)
                    Coefficients.IsDirty = false;
            }
        }
        bool _isDirty { get; set; }

        public DpdCoefficientsViewModel Coefficients { get; }
        public DpdRegionModel[] Regions { get; }

        /// <summary>
        /// Converts a value scaled by 2^30 to dBFS in hundredths: 10*log10(x/2^30) is computed as
        /// round(1000*log10(x/2^30))/100. For example, x = 2^29 gives log10(0.5) = -0.30103, which
        /// times 1000 rounds to -301, giving -3.01. x = 0 gives negative infinity.
        /// </summary>
        public Func<uint, double> FromU2P30TodBFS = x => Math.Round(1000d * Math.Log10(Convert.ToDouble(x) / Math.Pow(2d, 30d))) / 100d;
        /// <summary>
        /// The inverse of the conversion above: 10^(x/10) * 2^30, rounded and capped at
        /// uint.MaxValue. So 0 dB gives 2^30 = 1073741824, and anything above about 6.02 dB gives
        /// uint.MaxValue.
        /// </summary>
        public Func<double, uint> FromdBFSToU2P30 = x => Convert.ToUInt32(Math.Min(uint.MaxValue, Math.Round(Math.Pow(10d, x / 10d) * Math.Pow(2, 30d))));
        /// <summary>
        /// The same pair of conversions with 2^31 as full scale; the inverse saturates at
        /// uint.MaxValue above about 3.01 dB. For example, -10 dB gives 0.1 * 2^31 = 214748364.8,
        /// which rounds to 214748365.
        /// </summary>
        public Func<uint, double> FromU1P31TodBFS = x => Math.Round(1000d * Math.Log10(Convert.ToDouble(x) / Math.Pow(2d, 31d))) / 100d;
        public Func<double, uint> FromdBFSToU1P31 = x => Convert.ToUInt32(Math.Min(uint.MaxValue, Math.Round(Math.Pow(10d, x / 10d) * Math.Pow(2, 31d))));

        public DpdConfigurationModel(string parentPrefix, common_ChannelNumber_e channel)
            : base(channel, common_Port_e.TX)
        {
            SettingsPrefix = parentPrefix + ".DPD";
            // Created before any property is set, because every setter below writes into it.
            Struct = new adrv9001_DpdCfg_t();

            Coefficients = new DpdCoefficientsViewModel(SettingsPrefix);

            // Creates seven regions, with indices 0 to 6; each is keyed under this prefix and
            // added as a child.
            this.Regions = Enumerable.Range(0, 7)
                .Select(ii =>
                {
                    var region = new DpdRegionModel(SettingsPrefix, ii);
                    AddChild(region);
                    return region;
                }).ToArray();

            // The defaults go through the setters, so each one is written to the struct and
            // notified.
            AdditionalPowerScale = 4;
            ClgcLoopOpen = false;
            ClgcFilterAlpha = 0.75;

            // 0 and 4096 are the parking values, so neither write is remembered and both
            // remembered counts stay at 0.
            CountsGreaterThanPeakThreshold = 0;
            CountsLessThanPowerThreshold = 4096;

            DetectionPeakThreshold = FromdBFSToU1P31(-10);
            DetectionPowerThreshold = FromdBFSToU1P31(-16);

            // This changes the field from its default, Power, to Peak. That parks the power count
            // at 4096 and restores the peak count to its remembered 0.
            Detection = Detection.Peak;
        }

        /// <summary>
        /// The setters assign its fields in place, which only compiles for a reference type, so
        /// each property changes this one instance.
        /// </summary>
        public adrv9001_DpdCfg_t Struct { get; }

        public uint CaptureDelay_us
        {
            get { return Struct.captureDelay_us; }
            set
            {
                if (CaptureDelay_us != value)
                {
                    Struct.captureDelay_us = value;
                    PropertyChanged(nameof(CaptureDelay_us));
                }
            }
        }

        public bool ClgcLoopOpen
        {
            get { return Struct.clgcLoopOpen != 0; }
            set
            {
                if (ClgcLoopOpen != value)
                {
                    Struct.clgcLoopOpen = (byte)(value ? 1 : 0);
                    PropertyChanged(nameof(ClgcLoopOpen));
                }
            }
        }

        public double ClgcGainTarget
        {
            // Stored as an integer in hundredths of a dB. The setter's cast truncates toward zero,
            // so 1.239 is stored as 123 and reads back as 1.23.
            get { return Struct.clgcGainTarget_HundredthdB / 100d; }
            set
            {
                if (ClgcGainTarget != value)
                {
                    Struct.clgcGainTarget_HundredthdB = (int)(value * 100d);
                    PropertyChanged(nameof(ClgcGainTarget));
                }
            }
        }

        public double ClgcFilterAlpha
        {
            // A fraction scaled by 2^31: 0.75 is stored as 1610612736 and reads back as 0.75,
            // rounded to six places. The setter truncates. Because it compares against the rounded
            // getter, a new value that equals the current one at six places is ignored.
            get { return Math.Round((double)Struct.clgcFilterAlpha / Math.Pow(2, 31), 6); }
            set
            {
                if (ClgcFilterAlpha != value)
                {
                    Struct.clgcFilterAlpha = (uint)(Math.Pow(2, 31) * value);
                    PropertyChanged(nameof(ClgcFilterAlpha));
                }
            }
        }

        public int ClgcLastGain_HundredthdB
        {
            get { return Struct.clgcLastGain_HundredthdB; }
            set
            {
                if (ClgcLastGain_HundredthdB != value)
                {
                    Struct.clgcLastGain_HundredthdB = value;
                    PropertyChanged(nameof(ClgcLastGain_HundredthdB));
                }
            }
        }

        public int ClgcFilteredGain_HundredthdB
        {
            get { return Struct.clgcFilteredGain_HundredthdB; }
            set
            {
                if (ClgcFilteredGain_HundredthdB != value)
                {
                    Struct.clgcFilteredGain_HundredthdB = value;
                    PropertyChanged(nameof(ClgcFilteredGain_HundredthdB));
                }
            }
        }
        
        public uint NumberOfSamples
        {
            get { return Struct.numberOfSamples; }
            set
            {
                if (Struct.numberOfSamples != value)
                {
                    Struct.numberOfSamples = value;
                    PropertyChanged(NUMBER_OF_SAMPLES);
                }
            }
        }

        public bool ImmediateLutSwitching
        {
            get { return Struct.immediateLutSwitching; }
            set
            {
                if (Struct.immediateLutSwitching != value)
                {
                    Struct.immediateLutSwitching = value;
                    PropertyChanged(IMMEDIATE_LUT_SWITCHING);
                }
            }
        }

        public uint AdditionalPowerScale
        {
            get { return Struct.additionalPowerScale; }
            set
            {
                if (Struct.additionalPowerScale != value)
                {
                    Struct.additionalPowerScale = value;
                    PropertyChanged(ADDITIONAL_POWER_SCALE);
                }
            }
        }

        public uint TimeFilterCoefficient
        {
            get { return Struct.timeFilterCoefficient; }
            set
            {
                if (Struct.timeFilterCoefficient != value)
                {
                    Struct.timeFilterCoefficient = value;
                    PropertyChanged(nameof(TimeFilterCoefficient));
                }
            }
        }
        
        public uint RxTxNormalizationLowerThreshold
        {
            get { return Struct.rxTxNormalizationLowerThreshold; }
            set
            {
                if (Struct.rxTxNormalizationLowerThreshold != value)
                {
                    Struct.rxTxNormalizationLowerThreshold = value;
                    PropertyChanged(RX_TX_NORMALIZATION_LOWER_THRESHOLD);
                }
            }
        }

        public uint RxTxNormalizationUpperThreshold
        {
            get { return Struct.rxTxNormalizationUpperThreshold; }
            set
            {
                if (Struct.rxTxNormalizationUpperThreshold != value)
                {
                    Struct.rxTxNormalizationUpperThreshold = value;
                    PropertyChanged(RX_TX_NORMALIZATION_UPPER_THRESHOLD);
                }
            }
        }

        public uint DetectionPowerThreshold
        {
            get { return Struct.detectionPowerThreshold; }
            set
            {
                if (Struct.detectionPowerThreshold != value)
                {
                    Struct.detectionPowerThreshold = value;
                    PropertyChanged(nameof(DetectionPowerThreshold));
                }
            }
        }
        
        public uint DetectionPeakThreshold
        {
            get { return Struct.detectionPeakThreshold; }
            set
            {
                if (Struct.detectionPeakThreshold != value)
                {
                    Struct.detectionPeakThreshold = value;
                    PropertyChanged(nameof(DetectionPeakThreshold));
                }
            }
        }
        
        public ushort CountsGreaterThanPeakThreshold
        {
            get => Struct.countsGreaterThanPeakThreshold;
            set
            {
                // Any nonzero value is remembered, even when it equals the stored one; 0 is the
                // value that Power mode parks here.
                if(value != 0)
                    _previousCountsGreaterThanPeakThreshold = value;
                if(Struct.countsGreaterThanPeakThreshold != value)
                {
                    Struct.countsGreaterThanPeakThreshold = value;
                    PropertyChanged(nameof(CountsGreaterThanPeakThreshold));
                }
            }
        }
        
        public ushort CountsLessThanPowerThreshold
        {
            get => Struct.countsLessThanPowerThreshold;
            set
            {
                // Any value other than 4096 is remembered; 4096 is the value that Peak mode parks
                // here.
                if(4096 != value)
                    _previousCountsLessThanPowerThreshold = value;
                if(Struct.countsLessThanPowerThreshold != value)
                {
                    Struct.countsLessThanPowerThreshold = value;
                    PropertyChanged(nameof(CountsLessThanPowerThreshold));
                }
            }
        }

        public Detection Detection
        {
            get { return _detection; }
            set
            {
                // The switch runs even when the mode is unchanged, so setting Peak again re-parks
                // the power count and restores the peak count. For example, with a peak count of
                // 10, switching to Power sets the peak count to 0 (10 stays remembered) and gives
                // the power count its remembered value. Switching back to Peak sets the power
                // count to 4096 and the peak count to 10.
                switch (value)
                {
                    case Detection.Peak:
                        CountsLessThanPowerThreshold = 4096;
                        CountsGreaterThanPeakThreshold = _previousCountsGreaterThanPeakThreshold;
                        break;
                    case Detection.Power:
                        CountsGreaterThanPeakThreshold = 0;
                        CountsLessThanPowerThreshold = _previousCountsLessThanPowerThreshold;
                        break;
                }
                // The counts are updated first, so their notifications come before the Detection
                // notification.
                if(_detection != value)
                {
                    _detection = value;
                    PropertyChanged(nameof(Detection));
                }
            }
        }

        [TaxidiIgnore]
        public bool UseSpecialFrame
        {
            get { return Struct.useSpecialFrame; }
            set
            {
                if (Struct.useSpecialFrame != value)
                {
                    Struct.useSpecialFrame = value;
                    PropertyChanged(USE_SPECIAL_FRAME);
                }
            }
        }
        
        public bool EnableRepeatedEstimationInTDD
        {
            get { return Struct.enableRepeatedEstimationInTDD; }
            set
            {
                if (Struct.enableRepeatedEstimationInTDD != value)
                {
                    Struct.enableRepeatedEstimationInTDD = value;
                    PropertyChanged(nameof(EnableRepeatedEstimationInTDD));
                }
            }
        }
	}
}
