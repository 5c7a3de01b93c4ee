/*
 * Holds the receive AGC settings a user edits and turns them into the device's gain control
 * configuration struct. Each AgcModel setting has a setter that raises PropertyChanged only when
 * the value changes, and its IsDirty also reflects the detection-pin, freeze-pin and min/max gain
 * index sub-models. AgcModelHelper.BuildAgcCfg reads a filled-in AgcModel and converts
 * microseconds into AGC clock cycles, decibels into threshold codes and gain steps into doubled
 * byte codes, and sets the remaining fields to constants. The detection mode decides whether the
 * detection-pin crumbs go to the peak detector or the power detector.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using System;
using Navassa.Periplous.Models.GPIO;
using Raldaren.Thisavros;
using System.Drawing.Drawing2D;

namespace Navassa.Periplous.Models.Rx
{
  /// <summary>
  /// Every member is static, so callers use BuildAgcCfg without creating an instance.
  /// </summary>
  public class AgcModelHelper
  {
    /// <summary>
    /// Multiplying a time in microseconds by this value gives a count of AGC clock cycles;
    /// BuildAgcCfg uses it for the gain update counter and the power measurement delay and
    /// duration.
    /// </summary>
    public const double AgcClock_MHz = 184.32;
    /// <summary>
    /// Converts dB to a linear code on a 2^14 scale: 10^(dB/20) × 16384, minus one, plus 0.5 so the
    /// truncating cast rounds. 0 dB gives 16383.5, stored as 16383; -6 dB gives 0.501 × 16384 =
    /// 8211.45, then 8210.95, stored as 8210.
    /// </summary>
    private static ushort DecibelToIndex_Digital_Peak(double decibelValue)
    {
      return (ushort)(0.5 + (Math.Pow(10.0, decibelValue / 20.0)) * Math.Pow(2.0, 14.0) - 1.0);
    }
    /// <summary>
    /// Scales 10^(dB/20) by the fixed factors below into a byte code, with 0.5 added so the
    /// truncating cast rounds to nearest. 0 dB gives 0.85 / 0.015 × 0.91 ≈ 51.57, stored as 52; -6
    /// dB gives about 25.85, stored as 26.
    /// </summary>
    private static byte DecibelToIndex_Analog_Peak(double decibelValue)
    {
      // MATLAB:
      //        aPDOverloadThreshold_dBFS = 20*log10(1/(2^hbPDBits-1)*hbPDOverloadThreshold);
      //        HighPowerPeakThreshold = (2^hbPDBits-1) * min(1,1/agcMaxGaindB_mdfe_hbf*10^(-aPDOverloadThreshold_dBFS/20));
      return (byte)(0.5 +
                         ((0.85 * Math.Pow(10.0, decibelValue / 20.0)) / .015) * 0.91);
    }
    /// <summary>
    /// Fixed power detector settings used when the mode is not Power; none of them come from the model.
    /// </summary>
    private static adrv9001_PowerDetector_t BuildDefaultPowerCfg()
    {
      // The two feedback pins left unassigned here are overwritten by BuildAgcCfg with the model's
      // detection crumbs, because this default set is used only outside peak-and-power mode.
      return new adrv9001_PowerDetector_t
      {
        overRangeHighPowerThresh = 0,
        overRangeLowPowerThresh = 7,
        underRangeHighPowerThresh = 10,
        underRangeLowPowerThresh = 4,
        overRangeHighPowerGainStepAttack = 4,
        overRangeLowPowerGainStepAttack = 4,
        underRangeHighPowerGainStepRecovery = 2,
        underRangeLowPowerGainStepRecovery = 4,
        rxTddPowerMeasDelay = 0,
        rxTddPowerMeasDuration = 0,
        powerMeasurementDelay = 2,
        powerMeasurementDuration = 10,
        powerEnableMeasurement = true,
        feedback_apd_high_apd_low = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED,
        feedback_inner_high_inner_low = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED
      };
    }
    /// <summary>
    /// Builds a new struct from the model's current values without changing the model; a null model
    /// throws on the first property read. GainRefreshPeriod_us becomes a cycle count rounded to
    /// nearest: 10 µs × 184.32 = 1843.2, plus 0.5, stored as 1843. resetOnRxonGainIndex always
    /// reuses the maximum AGC gain index.
    /// </summary>
    public static adrv9001_GainControlCfg_t BuildAgcCfg(AgcModel agcModel)
    {
      // Only PEAK_AND_POWER counts as power mode. In that mode, power thresholds are negated into
      // bytes (-40 becomes 40). A 1 µs delay gives 184.32 / 32 + 0.5 = 6.26, stored as 6. A 10 µs
      // duration gives log2(10 × 184.32 / 8) = log2(230.4) ≈ 7.85, plus 0.5, stored as 8.
      bool bPower = (agcModel.Mode == adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER);
      // Gain steps are doubled and then truncated, so an OverloadGainStep of 1.5 gives 3 and 1.2
      // gives 2. In power mode the detection crumbs go to the peak detector's feedback pins;
      // otherwise those pins stay unassigned and the crumbs go into the power detector instead.
      adrv9001_GainControlCfg_t result = new adrv9001_GainControlCfg_t
      {
        agcMode = agcModel.Mode,
        gainUpdateCounter = (uint)(0.5 + agcModel.GainRefreshPeriod_us * AgcClock_MHz),
        maxGainIndex = agcModel.MinMaxGainIndex.MaxAgcGainIndex,
        minGainIndex = agcModel.MinMaxGainIndex.MinAgcGainIndex,
        rxQecFreezeEnable = agcModel.RxQecFreezeEnable,
        gpioFreezePin = agcModel.FreezePin.Pin,
        agcFreezeType = agcModel.FreezeMode,
        resetOnRxon = agcModel.ResetOnRxOn,
        attackDelay_us = 10,
        slowLoopSettlingDelay = 16,
        changeGainIfThreshHigh = 3,
        enableFastRecoveryLoop = false,
        lowThreshPreventGainInc = agcModel.LowThreshPreventIncrement,
        enableSyncPulseForGainCounter = false,
        peakWaitTime = 4,
        resetOnRxonGainIndex = agcModel.MinMaxGainIndex.MaxAgcGainIndex,
        extLna = new adrv9001_ExtLna_t
        {
          settlingDelay = 0
        },
        peak = new adrv9001_PeakDetector_t
        {
          enableHbOverload = agcModel.HbDetectorEnable,
          hbHighThresh = AgcModelHelper.DecibelToIndex_Digital_Peak(agcModel.PeakOverloadThreshold),
          hbUnderRangeHighThresh = AgcModelHelper.DecibelToIndex_Digital_Peak(agcModel.PeakUnderloadThreshold),
          apdHighThresh = AgcModelHelper.DecibelToIndex_Analog_Peak(agcModel.PeakOverloadThreshold),
          apdLowThresh = AgcModelHelper.DecibelToIndex_Analog_Peak(agcModel.PeakUnderloadThreshold),
          hbGainStepAttack = (byte)(agcModel.OverloadGainStep * 2),
          hbGainStepHighRecovery = (byte)(agcModel.UnderloadGainStep * 2),
          apdGainStepAttack = (byte)(agcModel.OverloadGainStep * 2),
          apdGainStepRecovery = 0, // 0, 0.5, 1, 1.5 dB
          hbUnderRangeMidThresh = 8230,
          hbUnderRangeLowThresh = 5826,
          hbGainStepMidRecovery = 4,
          hbGainStepLowRecovery = 6,
          hbUpperThreshPeakExceededCount = 6,
          hbUnderRangeHighThreshExceededCount = 3,
          hbUnderRangeMidThreshExceededCount = 3,
          hbUnderRangeLowThreshExceededCount = 3,
          apdUpperThreshPeakExceededCount = 6,
          apdLowerThreshPeakExceededCount = 3,
          agcUnderRangeHighInterval = 4,
          agcUnderRangeMidInterval = 2,
          agcUnderRangeLowInterval = 50,
          hbOverloadDurationCount = 1,
          hbOverloadThreshCount = 1,
          hbOverloadPowerMode = 0, // Default to Sticky
          // Digital peak detector detection pin
          // The ADRV9002 Transceiver Evaluation Software User Guide (UG-1828) says to set these pins statically.
          // I think this is the only way to make the debug pin work sensibly. However, there are a few other cases
          // for which to configure the pin. See kh002_SetupAgc() code in MATLAB for crumb values.
          feedback_apd_low_hb_low = bPower ? agcModel.DetectionPinConfiguration.UnderrangeCrumb : adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED,
          feedback_apd_high_hb_high = bPower ? agcModel.DetectionPinConfiguration.OverrangeCrumb : adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED
        }
      };

      // In Power mode the model's power thresholds, delay and duration are used; otherwise the
      // defaults are used.
      result.power = !bPower
                          ? BuildDefaultPowerCfg()
                          : new adrv9001_PowerDetector_t {
                              powerEnableMeasurement = true,
                              underRangeHighPowerThresh = (byte)(-agcModel.PowerUnderloadThreshold),
                              underRangeLowPowerThresh = 0,
                              underRangeHighPowerGainStepRecovery = (byte)(agcModel.UnderloadGainStep*2.0),
                              underRangeLowPowerGainStepRecovery = (byte)(agcModel.UnderloadGainStep*2.0),
                              powerMeasurementDelay = (byte)(0.5 + agcModel.MeasurementDelay_us * AgcClock_MHz / 32.0),
                              powerMeasurementDuration = (byte)(0.5 + Math.Log(agcModel.MeasurementDuration_us * AgcClock_MHz / 8.0, 2)),
                              rxTddPowerMeasDuration = 0,
                              rxTddPowerMeasDelay = (byte)(0.5 + agcModel.MeasurementDelay_us * AgcClock_MHz),
                              overRangeHighPowerThresh = 0,
                              overRangeLowPowerThresh = (byte)(-agcModel.PowerOverloadThreshold),
                              overRangeHighPowerGainStepAttack = (byte)(agcModel.OverloadGainStep*2.0),
                              overRangeLowPowerGainStepAttack = (byte)(agcModel.OverloadGainStep*2.0),
                              feedback_apd_high_apd_low = bPower ? adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED : agcModel.DetectionPinConfiguration.OverrangeCrumb,
                              feedback_inner_high_inner_low = bPower ? adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED : agcModel.DetectionPinConfiguration.UnderrangeCrumb
                        };
      // Outside Power mode the detection pins are carried by the power detector setup.
      if (!bPower)
      {
        // These lines run after result.power is chosen, so they replace the unassigned pins from
        // BuildDefaultPowerCfg; in power mode they are skipped and the power detector's pins stay
        // unassigned.
        result.power.feedback_apd_high_apd_low = agcModel.DetectionPinConfiguration.OverrangeCrumb;
        result.power.feedback_inner_high_inner_low = agcModel.DetectionPinConfiguration.UnderrangeCrumb;
      }
      return result;
    }
  }
  /// <summary>
  /// Restorable model of the AGC settings that BuildAgcCfg turns into the device struct.
  /// </summary>
  public class AgcModel : AbstractRestoreableModel<AgcModel>
  {
    /// <summary>
    /// Property names that the matching setters pass to PropertyChanged.
    /// </summary>
    public const string MODE = nameof(Mode);
    public const string PEAK_OVERLOAD_THRESHOLD = nameof(PeakOverloadThreshold);
    public const string PEAK_UNDERLOAD_THRESHOLD = nameof(PeakUnderloadThreshold);
    public const string POWER_OVERLOAD_THRESHOLD = nameof(PowerOverloadThreshold);
    public const string POWER_UNDERLOAD_THRESHOLD = nameof(PowerUnderloadThreshold);
    public const string OVERLOAD_GAIN_STEP = nameof(OverloadGainStep);
    public const string UNDERLOAD_GAIN_STEP = nameof(UnderloadGainStep);
    public const string GAIN_REFRESH_PERIOD_US = nameof(GainRefreshPeriod_us);
    public const string MEASUREMENT_DELAY_US = nameof(MeasurementDelay_us);
    public const string MEASUREMENT_DURATION_US = nameof(MeasurementDuration_us);
    private bool _lowThreshPreventIncrement;
    private bool _rxQecFreezeEnable;
    private bool _hbDetectorEnable;
    private bool _apdDetectorEnable;
    private bool _resetOnRxOn;
    private adrv9001_AgcFreezeType_e _freezeMode;
    protected override string SettingsPrefix { get; }
    /// <summary>
    /// True when this model's own flag is set or any of the detection-pin, min/max gain and
    /// freeze-pin sub-models is dirty. Setting false clears all four flags; setting true marks only
    /// this model.
    /// </summary>
    public override bool IsDirty
    {
      get => _isDirty || (((BaseModel)DetectionPinConfiguration).IsDirty || MinMaxGainIndex.IsDirtyAgc || ((BaseModel)FreezePin).IsDirty);
      set
      {
        _isDirty = value;
        if (!value)
        {
          ((BaseModel)DetectionPinConfiguration).IsDirty = false;
          MinMaxGainIndex.IsDirtyAgc = false;
          ((BaseModel)FreezePin).IsDirty = false;
        }
      }
    }
    /// <summary>
    /// Own flag only; read IsDirty for the combined state.
    /// </summary>
    private bool _isDirty { get; set; }
    /// <summary>
    /// Supplies the overrange and underrange crumbs that BuildAgcCfg routes to the peak or power
    /// detector feedback pins.
    /// </summary>
    public GainControlDetectionPinConfigurationModel DetectionPinConfiguration { get; }
    /// <summary>
    /// Its Pin becomes gpioFreezePin in the built struct.
    /// </summary>
    public Navassa.Periplous.Models.GPIO.ToggleableSingleGpioFeatureModelFinal FreezePin { get; }
    /// <summary>
    /// Same object the constructor receives; supplies the min and max AGC gain indices and the
    /// IsDirtyAgc flag.
    /// </summary>
    public MinMaxGainIndexModel MinMaxGainIndex { get;}
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="plugin"></param>
    /// <param name="model">Gpio reservations model</param>
    /// <param name="parentPrefix"></param>
    /// <param name="minMaxGainIndex">Need this to convert from (index, gain) tuple to (index) scalar</param>
    public AgcModel(NavassaPeriplous plugin, ViewModels.GPIO.NavassaDigitalGpioReservationsModel model, string parentPrefix, MinMaxGainIndexModel minMaxGainIndex) : base(plugin, model, parentPrefix, minMaxGainIndex)
    {
      // Assigned before FreezePin is created, because the freeze pin is built under this prefix.
      SettingsPrefix = parentPrefix + ".GainControl";
      MinMaxGainIndex = minMaxGainIndex;
      // Keyed by the parent prefix rather than the ".GainControl" prefix, and created enabled.
      DetectionPinConfiguration = new Periplous.Models.GPIO.GainControlDetectionPinConfigurationModel(model, parentPrefix) { Enabled = true };
      // Gain Control Freeze Pin
      FreezePin = new Periplous.Models.GPIO.ToggleableSingleGpioFeatureModelFinal(plugin, adrv9001_GpioSignal_e.LGC_TX_RX_GAIN_CHANGE_DISABLE, model, SettingsPrefix, required: false) { Enabled = true };
      RxQecFreezeEnable = true; // Apparently the most common configuration
      // Only these two sub-models are registered as children; MinMaxGainIndex goes to the base
      // constructor, and its dirty state is read through IsDirtyAgc.
      AddChild((BaseModel)DetectionPinConfiguration);
      AddChild((BaseModel)FreezePin);
    }
    /// <summary>
    /// Every setter below assigns and raises PropertyChanged only when the value differs, so
    /// writing the same value again raises nothing. In BuildAgcCfg, Mode decides whether the
    /// model's power detector settings are used.
    /// </summary>
    public adrv9001_RxGainControlDetectionMode_e Mode
    {
      get => _mode;
      set
      {
        if (_mode != value)
        {
          _mode = value;
          PropertyChanged(MODE);
        }
      }
    }
    private adrv9001_RxGainControlDetectionMode_e _mode { get; set; }
    /// <summary>
    /// Converted twice in BuildAgcCfg: by the digital conversion to hbHighThresh and by the analog
    /// conversion to apdHighThresh.
    /// </summary>
    public double PeakOverloadThreshold
    {
      get => _peakOverloadThreshold;
      set
      {
        if (_peakOverloadThreshold != value)
        {
          _peakOverloadThreshold = value;
          PropertyChanged(PEAK_OVERLOAD_THRESHOLD);
        }
      }
    }
    private double _peakOverloadThreshold { get; set; }
    /// <summary>
    /// Converted the same two ways into hbUnderRangeHighThresh and apdLowThresh.
    /// </summary>
    public double PeakUnderloadThreshold
    {
      get => _peakUnderloadThreshold;
      set
      {
        if (_peakUnderloadThreshold != value)
        {
          _peakUnderloadThreshold = value;
          PropertyChanged(PEAK_UNDERLOAD_THRESHOLD);
        }
      }
    }
    private double _peakUnderloadThreshold { get; set; }
    /// <summary>
    /// Negated and cast to byte for overRangeLowPowerThresh, so -30 is stored as 30; read only in
    /// peak-and-power mode.
    /// </summary>
    public sbyte PowerOverloadThreshold
    {
      get => _powerOverloadThreshold;
      set
      {
        if (_powerOverloadThreshold != value)
        {
          _powerOverloadThreshold = value;
          PropertyChanged(POWER_OVERLOAD_THRESHOLD);
        }
      }
    }
    private sbyte _powerOverloadThreshold { get; set; }
    /// <summary>
    /// Negated the same way into underRangeHighPowerThresh in peak-and-power mode.
    /// </summary>
    public sbyte PowerUnderloadThreshold
    {
      get => _powerUnderloadThreshold;
      set
      {
        if (_powerUnderloadThreshold != value)
        {
          _powerUnderloadThreshold = value;
          PropertyChanged(POWER_UNDERLOAD_THRESHOLD);
        }
      }
    }
    private sbyte _powerUnderloadThreshold { get; set; }
    /// <summary>
    /// Doubled into the hb and apd attack steps and, in peak-and-power mode, into both over-range
    /// power attack steps.
    /// </summary>
    public double OverloadGainStep
    {
      get => _overloadGainStep;
      set
      {
        if (_overloadGainStep != value)
        {
          _overloadGainStep = value;
          PropertyChanged(OVERLOAD_GAIN_STEP);
        }
      }
    }
    private double _overloadGainStep { get; set; }
    /// <summary>
    /// Doubled into hbGainStepHighRecovery and, in peak-and-power mode, into both under-range power
    /// recovery steps; apdGainStepRecovery stays 0.
    /// </summary>
    public double UnderloadGainStep
    {
      get => _underloadGainStep;
      set
      {
        if (_underloadGainStep != value)
        {
          _underloadGainStep = value;
          PropertyChanged(UNDERLOAD_GAIN_STEP);
        }
      }
    }
    private double _underloadGainStep { get; set; }
    public double GainRefreshPeriod_us
    {
      get => _gainRefreshPeriod_us;
      set
      {
        if (_gainRefreshPeriod_us != value)
        {
          _gainRefreshPeriod_us = value;
          PropertyChanged(GAIN_REFRESH_PERIOD_US);
        }
      }
    }
    private double _gainRefreshPeriod_us { get; set; } // AGC gain update counter
    /// <summary>
    /// In peak-and-power mode, feeds powerMeasurementDelay in units of 32 cycles and
    /// rxTddPowerMeasDelay in single cycles.
    /// </summary>
    public double MeasurementDelay_us
    {
      get => _measurementDelay_us;
      set
      {
        if (_measurementDelay_us != value)
        {
          _measurementDelay_us = value;
          PropertyChanged(MEASUREMENT_DELAY_US);
        }
      }
    }
    private double _measurementDelay_us { get; set; }
    /// <summary>
    /// Stored only as a rounded base-2 logarithm of the cycle count divided by 8, so nearby
    /// durations give the same code.
    /// </summary>
    public double MeasurementDuration_us
    {
      get => _measurementDuration_us;
      set
      {
        if (_measurementDuration_us != value)
        {
          _measurementDuration_us = value;
          PropertyChanged(MEASUREMENT_DURATION_US);
        }
      }
    }
    private double _measurementDuration_us { get; set; }

    public bool LowThreshPreventIncrement
    {
      get => _lowThreshPreventIncrement;
      set
      {
        if (_lowThreshPreventIncrement != value)
        {
          _lowThreshPreventIncrement = value;
          PropertyChanged(nameof(LowThreshPreventIncrement));
        }
      }
    }

    /// <summary>
    /// Set to true by the constructor; copied to rxQecFreezeEnable.
    /// </summary>
    public bool RxQecFreezeEnable
    {
      get => _rxQecFreezeEnable;
      set
      {
        if (_rxQecFreezeEnable != value)
        {
          _rxQecFreezeEnable = value;
          PropertyChanged(nameof(RxQecFreezeEnable));
        }
      }
    }

    /// <summary>
    /// Copied to the peak detector's enableHbOverload.
    /// </summary>
    public bool HbDetectorEnable
    {
      get => _hbDetectorEnable;
      set
      {
        if (HbDetectorEnable != value)
        {
          _hbDetectorEnable = value;
          PropertyChanged(nameof(HbDetectorEnable));
        }
      }
    }
    public bool ApdDetectorEnable
    {
      get => _apdDetectorEnable;
      set
      {
        if (ApdDetectorEnable != value)
        {
          _apdDetectorEnable = value;
          PropertyChanged(nameof(ApdDetectorEnable));
        }
      }
    }

    // Overload management
    public bool ResetOnRxOn
    {
      // Copied to resetOnRxon.
      get => _resetOnRxOn;
      set
      {
        if (ResetOnRxOn != value)
        {
          _resetOnRxOn = value;
          PropertyChanged(nameof(ResetOnRxOn));
        }
      }
    }

    public adrv9001_AgcFreezeType_e FreezeMode
    {
      get => _freezeMode;
      set
      {
        if (FreezeMode != value)
        {
          _freezeMode = value;
          PropertyChanged(nameof(FreezeMode));
        }
      }
    }
  }
}
