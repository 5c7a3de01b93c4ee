/*
 * Extends the port model with receive-side state: DC rejection, gain index, interface gain,
 * calibrations and enable delays as child models, plus signal type, IF, carrier frequency, ADC and
 * analog filter settings. The IF and carrier setters pass every assignment to the selected LO
 * model while the port is enabled, even when the local value is unchanged, and guard only their
 * own notification. Signal type drives PortEnabled, Precision and the SSI data format. Operational
 * bandwidth adds the ADC type and IF enable to the base power and hopping changes.
 */
using System.Collections.Generic;
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Models.Calibrations;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.PortModels
{
    public abstract class RxPortModelBase : PortModel
    {
        private int _intermediateFrequency_kHz;
        private bool _intermediateFrequencyEnable;
        private int _intermediateAtInit_kHz;
        private ulong _carrierFrequency_Hz;
        private AnalogFilterOrder _analogFilterOrder;
        private adrv9001_RxRfInputSel_e _rfInput;
        public BasebandDcRejectionModel BasebandDcRejection { get; }
        public RxGainIndexModel GainIndex { get; }
        public List<IReadOnlyCollection<int>> SupplementalData { get; } = new List<IReadOnlyCollection<int>>();
        public InterfaceGainModel InterfaceGain { get; }

        /// <summary>
        /// Runs after the base constructor, so the base defaults and initial PortEnabled are
        /// already set. IntermediateFrequencyEnable = true changes the field from its default false
        /// and thereby already sets the IF to 490 kHz; the next line finds the value unchanged and
        /// only passes it to the LO again, and only if the port is enabled. Setting SignalType to
        /// IQ16 last enables the port whatever its channel index.
        /// </summary>
        public RxPortModelBase(NavassaPeriplous plugin, NavassaDeviceModel DeviceModel, ChannelModel channelModel, Ports port, common_Port_e port_e)
            : base(plugin, DeviceModel, channelModel, port, port_e)
        {
            BasebandDcRejection = new BasebandDcRejectionModel(SettingsPrefix, Channel_e, port_e);
            EnablementDelays = new RxEnableDelayModel(DeviceModel, channelModel, this, Channel_e, SettingsPrefix, port_e);
            GainIndex = new RxGainIndexModel(plugin, DeviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, Channel_e, port_e);
            InitCals = new RxInitCalsModel(SettingsPrefix);
            InterfaceGain = new InterfaceGainModel(plugin, DeviceModel, SettingsPrefix, Channel_e, port_e);
            IntermediateFrequencyEnable = true;
            IntermediateFrequency_kHz = 490;
            TrackingCals = new RxTrackingCalsModel(SettingsPrefix);
            AnalogFilterOrder = AnalogFilterOrder.FOURTH_ORDER_LOW_PASS;
            Analysis = AnalysisTypes.SingleTone;
            Lpf1dBFrequency_Hz = 20000000;
            SignalType = RxChannelSignalTypes.IQ16;
            AddChild(BasebandDcRejection);
            AddChild(EnablementDelays);
            AddChild(GainIndex);
            AddChild(InitCals);
            AddChild(InterfaceGain);
            AddChild(TrackingCals);
        }

        /// <summary>
        /// Enabling the port also turns baseband DC rejection on; disabling leaves it as it is. The
        /// null check matters because the base constructor sets PortEnabled through this override
        /// before BasebandDcRejection has been created.
        /// </summary>
        [TaxidiIgnore]
        public override bool PortEnabled {
            get { return base.PortEnabled; }
            protected set { if (base.PortEnabled != value)
                {
                    base.PortEnabled = value;
                    if (value && null != BasebandDcRejection)
                        BasebandDcRejection.BasebandDcRejection = adrv9001_BbdcRejectionStatus_e.ADRV9001_BBDC_REJECTION_ENABLE;
                } } }

        private RxChannelSignalTypes _signalType { get; set; }
        /// <summary>
        /// Everything except storing the value and notifying runs on every assignment, repeats
        /// included. PortEnabled becomes false only for Disabled, and each data type maps to a
        /// precision and SSI format; for example, IQ22 gives 22 bits with the 22-bit I/Q,
        /// gain-change and gain-index format. Disabled keeps the previous precision and format.
        /// FrequencyDeviation selects 16-bit symbol data, which makes IsComplex false.
        /// </summary>
        public virtual RxChannelSignalTypes SignalType
        {
            get => _signalType;
            set
            {
                PortEnabled = ! (RxChannelSignalTypes.Disabled == value);
                switch (value)
                {
                    case RxChannelSignalTypes.IQ12:
                        Precision = 12;
                        SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_12_BIT_I_Q_DATA;
                        break;
                    case RxChannelSignalTypes.IQ15:
                        Precision = 15;
                        SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE;
                        break;
                    case RxChannelSignalTypes.IQ16:
                        Precision = 16;
                        SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA;
                        break;
                    case RxChannelSignalTypes.IQ22:
                        Precision = 22;
                        SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX;
                        break;
                    case RxChannelSignalTypes.FrequencyDeviation:
                        Precision = 16;
                        SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA;
                        break;
                    case RxChannelSignalTypes.Disabled:
                        break;
                }
                if (_signalType != value)
                {
                    _signalType = value;
                    PropertyChanged(SIGNAL_TYPE);
                }
            }
        }

        /// <summary>
        /// Derived from the device setup alone: the default Setups value maps to Standard, AnalogFM
        /// to Am80dB, and any other setup to Undefined.
        /// </summary>
        public DortaTor.Adrv9001.RxChannelSignalSetup SignalSetup {
            get
            {
                switch (DeviceModel.Setup)
                {
                    case default(Setups):
                        return DortaTor.Adrv9001.RxChannelSignalSetup.Standard;
                    case Setups.AnalogFM:
                        return DortaTor.Adrv9001.RxChannelSignalSetup.Am80dB;
                    default:
                        return DortaTor.Adrv9001.RxChannelSignalSetup.Undefined;
                }
            } }

        /// <summary>
        /// For frequency-deviation data the full scale is half the output sample rate, by integer
        /// division, so both 48000 and 48001 give 24000. Other signal types use the base value.
        /// </summary>
        public override ulong FullScale {
            get {
                if (RxChannelSignalTypes.FrequencyDeviation == SignalType)
                    return OutputSampleRate_Hz/2;
                return base.FullScale;
            } }

        /// <summary>
        /// The LO is updated before the equality check, so setting the same value again still sends
        /// it to the LO. While the port is disabled or no LO is found, only the local value changes
        /// and the LO keeps its previous IF.
        /// </summary>
        public int IntermediateFrequency_kHz
        {
            get => _intermediateFrequency_kHz;
            set
            {
                if (null != LO && PortEnabled)
                    LO.IntermediateFrequency_kHz = value;
                if (_intermediateFrequency_kHz != value)
                {
                    _intermediateFrequency_kHz = value;
                    PropertyChanged(nameof(IntermediateFrequency_kHz));
                }
            }
        }

        /// <summary>
        /// Turning the IF on sets it to 490 kHz and turning it off sets it to 0, both through
        /// IntermediateFrequency_kHz, so the LO also receives the new IF.
        /// </summary>
        public bool IntermediateFrequencyEnable
        {
            get => _intermediateFrequencyEnable;
            set
            {
                if (null != LO && PortEnabled)
                    LO.IntermediateFrequencyEnable = value;
                if (_intermediateFrequencyEnable != value)
                {
                    _intermediateFrequencyEnable = value;
                    if (value)
                        IntermediateFrequency_kHz = 490;
                    else
                        IntermediateFrequency_kHz = 0;
                    PropertyChanged(nameof(IntermediateFrequencyEnable));
                }
            }
        }

        /// <summary>
        /// Passed to the LO the same way as the IF, but IntermediateFrequencyEnable does not change
        /// it.
        /// </summary>
        [TaxidiIgnore]
        public int IntermediateAtInit_kHz
        {
            get => _intermediateAtInit_kHz;
            set
            {
                if (null != LO && PortEnabled)
                    LO.IntermediateAtInit_kHz = value;
                if (_intermediateAtInit_kHz != value)
                {
                    _intermediateAtInit_kHz = value;
                    PropertyChanged(nameof(IntermediateAtInit_kHz));
                }
            }
        }

        /// <summary>
        /// Keeps its own field instead of the base value, and writes the carrier as the LO's Rx
        /// carrier frequency while the port is enabled.
        /// </summary>
        public override ulong CarrierFrequency_Hz
        {
            get => _carrierFrequency_Hz;
            set
            {
                if (null != LO && PortEnabled)
                    LO.RxCarrierFrequency_Hz = value;
                if (_carrierFrequency_Hz != value)
                {
                    _carrierFrequency_Hz = value;
                    PropertyChanged(nameof(CarrierFrequency_Hz));
                }
            }
        }

        /// <summary>
        /// The base setter applies power level and frequency hopping first. Nominal then selects
        /// the low-power ADC and turns the IF on at 490 kHz; Extended selects the high-power ADC
        /// and turns the IF off, which sets it to 0.
        /// </summary>
        public override OperationalBandwidth OperationalBandwidth {
            get => base.OperationalBandwidth;
            set {
                if (base.OperationalBandwidth != value)
                {
                    base.OperationalBandwidth = value;
                    switch (value)
                    {
                        case OperationalBandwidth.Nominal:
                            AdcOptimization = adrv9001_AdcType_e.ADRV9001_ADC_LP;
                            IntermediateFrequencyEnable = true;
                            break;
                        case OperationalBandwidth.Extended:
                            AdcOptimization = adrv9001_AdcType_e.ADRV9001_ADC_HP;
                            IntermediateFrequencyEnable = false;
                            break;
                    }
                }
            }
        }
        public adrv9001_AdcType_e AdcOptimization
        {
            get => _adcOptimization;
            set
            {
                if (_adcOptimization != value)
                {
                    _adcOptimization = value;
                    PropertyChanged(nameof(AdcOptimization));
                }
            }
        }
        private adrv9001_AdcType_e _adcOptimization { get; set; }

        public AnalogFilterOrder AnalogFilterOrder
        {
            get => _analogFilterOrder;
            set
            {
                if (_analogFilterOrder != value)
                {
                    _analogFilterOrder = value;
                    PropertyChanged(nameof(AnalogFilterOrder));
                }
            }
        }
        public virtual adrv9001_RxRfInputSel_e RfInput
        {
            get => _rfInput;
            set
            {
                if (_rfInput != value)
                {
                    _rfInput = value;
                    PropertyChanged(nameof(RfInput));
                }
            }
        }
        public DoTransaction StartCapture { get; set; }
        public DoTransaction StopCapture { get; set; }
    }
}
