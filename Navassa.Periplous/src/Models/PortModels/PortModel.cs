/*
 * Holds the configurable state of one port of a channel as change-notifying properties; each
 * setter stores its value and raises PropertyChanged only when the value actually differs. Several
 * setters copy the new value to related ports: the sister port (same port on the sister channel)
 * and the counter port (opposite direction). Which copies happen depends on DeviceModel.Setup and
 * DeviceModel.Duplex, and they are made either by direct assignment or through SisterBinding.
 * Those links are delegates assigned partway through the constructor and resolved at call time, so
 * the constructor writes several backing fields directly instead of going through setters that
 * would use them.
 */
using System;
using System.Linq.Expressions;
using System.Linq;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001;
using Adrv9001 = DortaTor.EvalClient.Adrv9001;
using DortaTor.Adrv9001;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels.AutoTdd;
using Navassa.Periplous.Models.Calibrations;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.PortModels
{
    public abstract class PortModel : AbstractPortModel<PortModel>
    {
        /// <summary>
        /// Assigned near the end of the constructor; until then, changes to SsiInterfaceRate_Hz
        /// skip it through the null-conditional call.
        /// </summary>
        private Action warnInterfaceRate;

        public const string RF_BANDWIDTH_HZ = "RfBandwidth_Hz";
        private ulong _rfBandwidth_Hz { get; set; }
        /// <summary>
        /// A change is copied to the counter port under Tetra and to the sister port under LTE and
        /// Configuration1; in TDD mode it is also bound to the sister through SisterBinding. A port
        /// that receives a value it already holds stops at its equality check, so repeated writes
        /// to the same sister, or any port writing the value back, end there without further
        /// notification.
        /// </summary>
        public virtual ulong RfBandwidth_Hz
        {
            get => _rfBandwidth_Hz;
            set
            {
                if (_rfBandwidth_Hz != value)
                {
                    _rfBandwidth_Hz = value;
                    PropertyChanged(RF_BANDWIDTH_HZ);
                    switch (DeviceModel.Setup)
                    {
                        case Setups.Tetra:
                            CounterPortModel().RfBandwidth_Hz = value;
                            break;
                        case Setups.LTE:
                        case Setups.Configuration1:
                            SisterPortModel().RfBandwidth_Hz = value;
                            break;
                    }
                    if (Duplex.TDD == DeviceModel.Duplex)
                        SisterBinding(o => o.RfBandwidth_Hz, value);
                }
            }
        }

        public const string POWER_CONSUMPTION = "PowerConsumption";
        private adrv9001_ComponentPowerLevel_e _powerConsumption;
        /// <summary>
        /// Also written by the OperationalBandwidth setter, which selects LOW for Nominal and HIGH
        /// for Extended.
        /// </summary>
        public adrv9001_ComponentPowerLevel_e PowerConsumption
        {
            get => _powerConsumption;
            set
            {
                if (_powerConsumption != value)
                {
                    _powerConsumption = value;
                    PropertyChanged(POWER_CONSUMPTION);
                }
            }
        }

        public const string LO_INDEX = "LoIndex";
        private adrv9001_LoSel_e _desiredLoForDualHop;
        private adrv9001_LoSel_e _loIndex { get; set; }
        /// <summary>
        /// Selects which LO model the LO property resolves; a change only notifies and does not
        /// modify any LO model.
        /// </summary>
        [TaxidiIgnore]
        public adrv9001_LoSel_e LoIndex
        {
            get => _loIndex;
            set
            {
                if (_loIndex != value)
                {
                    _loIndex = value;
                    PropertyChanged(LO_INDEX);
                }
            }
        }
        /// <summary>
        /// Looked up on every access, so it always follows the current LoIndex; derived ports check
        /// it for null before use.
        /// </summary>
        public LoModel LO => DeviceModel.GetLoModelByIndex(LoIndex);

        public adrv9001_LoSel_e DesiredLoForDualHop
        {
            get => _desiredLoForDualHop;
            set
            {
                if (_desiredLoForDualHop != value)
                {
                    _desiredLoForDualHop = value;
                    PropertyChanged(nameof(DesiredLoForDualHop));
                }
            }
        }

        public const string DATAPORT_SAMPLE_RATE_HZ = "DataportSampleRate_Hz";
        private ulong _dataportSampleRate_Hz { get; set; }
        /// <summary>
        /// Compares against the base getter so only a real change reaches base.SampleRate_Hz. With
        /// dynamic profile switching enabled, the new rate is copied to both the counter port and
        /// the sister port; a null DeviceModel skips that copying.
        /// </summary>
        public override ulong SampleRate_Hz
        {
            get => base.SampleRate_Hz;
            set
            {
                if (SampleRate_Hz != value)
                {
                    base.SampleRate_Hz = value;
                    if (null != DeviceModel && DeviceModel.DynamicProfileSwitchingEnabled)
                    {
                        CounterPortModel().SampleRate_Hz = value;
                        SisterPortModel().SampleRate_Hz = value;
                    }
                }
            }
        }

        public virtual ulong DataportSampleRate_Hz
        {
            get => _dataportSampleRate_Hz;
            // The field is stored before SsiInterfaceRate_Hz is set because that assignment runs
            // warnInterfaceRate, which compares the two rates. For any rate that fits in a uint,
            // the check therefore finds them equal and shows no notice; only a later, separate
            // change of SsiInterfaceRate_Hz raises it.
            set
            {
                if (_dataportSampleRate_Hz != value)
                {
                    _dataportSampleRate_Hz = value;
                    SsiInterfaceRate_Hz = (uint) value;
                    PropertyChanged(DATAPORT_SAMPLE_RATE_HZ);
                    // Rates of 51.2 MHz and up force the clock PLL into ONE_MULTIPLIER mode:
                    // 61440000 does, while 30720000 leaves the current mode alone. Lowering the
                    // rate later does not switch the mode back.
                    if (51.2E6 <= value)
                        DeviceModel.ClockPllMode = ClockPllMode.ONE_MULTIPLIER;
                    // Under LTE and Configuration4 the rate goes to both the counter and sister
                    // ports, and under Configuration1 to 3 only to the sister. Other setups copy
                    // nothing here, apart from the TDD sister binding below.
                    switch (DeviceModel.Setup)
                    {
                        case Setups.LTE:
                        case Setups.Configuration4:
                            CounterPortModel().DataportSampleRate_Hz = value;
                            SisterPortModel().DataportSampleRate_Hz = value;
                            break;
                        case Setups.Configuration1:
                        case Setups.Configuration2:
                        case Setups.Configuration3:
                            SisterPortModel().DataportSampleRate_Hz = value;
                            break;
                    }
                    if (Duplex.TDD == DeviceModel.Duplex)
                        SisterBinding(o => o.DataportSampleRate_Hz, value);
                }
            }
        }

        public const string SSI_DATA_FORMAT = "SsiDataFormat";
        protected adrv9001_SsiDataFormat_e _ssiDataFormat { get; set; }
        /// <summary>
        /// Only this class and derived ones can set the format. Each change also derives IsComplex:
        /// false for the symbol-data formats and true for the I/Q formats, while a value in neither
        /// group leaves IsComplex unchanged.
        /// </summary>
        [TaxidiIgnore]
        public adrv9001_SsiDataFormat_e SsiDataFormat
        {
            get => _ssiDataFormat;
            protected set
            {
                if (_ssiDataFormat != value)
                {
                    _ssiDataFormat = value;
                    switch (value)
                    {
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_2_BIT_SYMBOL_DATA:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_8_BIT_SYMBOL_DATA:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_SYMBOL_DATA:
                            IsComplex = false;
                            break;
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_12_BIT_I_Q_DATA:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_15_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE:
                        case adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_22_BIT_I_Q_DATA_1_BIT_GAIN_CHANGE_8_BIT_GAIN_INDEX:
                            IsComplex = true;
                            break;
                    }
                    PropertyChanged(SSI_DATA_FORMAT);
                }
            }
        }

        /// <summary>
        /// Normally follows DataportSampleRate_Hz. On a change it first runs warnInterfaceRate,
        /// which shows a suppressible notice when the two rates differ, and then notifies.
        /// </summary>
        public uint SsiInterfaceRate_Hz
        {
            get => _ssiInterfaceRate_Hz;
            set
            {
                if (_ssiInterfaceRate_Hz != value)
                {
                    _ssiInterfaceRate_Hz = value;
                    warnInterfaceRate?.Invoke();
                    PropertyChanged(nameof(SsiInterfaceRate_Hz));
                }
            }
        }
        private uint _ssiInterfaceRate_Hz;
        /// <summary>
        /// Read by the Rx FullScale override when the signal type is frequency deviation.
        /// </summary>
        [TaxidiIgnore]
        public virtual ulong OutputSampleRate_Hz
        {
            get => _outputSampleRate_Hz;
            set
            {
                if (_outputSampleRate_Hz != value)
                {
                    _outputSampleRate_Hz = value;
                    PropertyChanged(nameof(OutputSampleRate_Hz));
                }
            }
        }
        private ulong _outputSampleRate_Hz { get; set; }
        public ulong Lpf3dBCornerFrequency_Hz
        {
            get => _lpf3dBCornerFrequency_Hz;
            set
            {
                if (_lpf3dBCornerFrequency_Hz != value)
                {
                    _lpf3dBCornerFrequency_Hz = value;
                    PropertyChanged(nameof(Lpf3dBCornerFrequency_Hz));
                }
            }
        }
        private ulong _lpf3dBCornerFrequency_Hz { get; set; }
        public ulong Lpf1dBFrequency_Hz
        {
            get => _lpf1dBFrequency_Hz;
            set
            {
                if (_lpf1dBFrequency_Hz != value)
                {
                    _lpf1dBFrequency_Hz = value;
                    PropertyChanged(nameof(Lpf1dBFrequency_Hz));
                }
            }
        }
        private ulong _lpf1dBFrequency_Hz { get; set; }
        public const string CONVERTER_SAMPLING_FREQUENCY_HZ = "ConverterSamplingFrequency_Hz";
        private ulong _converterSamplingFrequency_Hz { get; set; }
        [TaxidiIgnore]
        public ulong ConverterSamplingFrequency_Hz
        {
            get => _converterSamplingFrequency_Hz;
            set
            {
                if (_converterSamplingFrequency_Hz != value)
                {
                    _converterSamplingFrequency_Hz = value;
                    PropertyChanged(CONVERTER_SAMPLING_FREQUENCY_HZ);
                }
            }
        }

        public const string RESAMPLING_FACTOR = "ResamplingFactor";
        private uint _resamplingFactor { get; set; }
        [TaxidiIgnore]
        public uint ResamplingFactor
        {
            get => _resamplingFactor;
            set
            {
                if (_resamplingFactor != value)
                {
                    _resamplingFactor = value;
                    PropertyChanged(RESAMPLING_FACTOR);
                }
            }
        }

        public const string WIDEBAND_FILTER = "WidebandFilter";
        private WidebandFilterSelect _widebandFilter { get; set; }
        /// <summary>
        /// Unlike the bandwidth and dataport rate, the filter choice is bound to the sister port in
        /// every setup except Custom, regardless of duplex mode, and before this port notifies.
        /// </summary>
        public WidebandFilterSelect WidebandFilter
        {
            get => _widebandFilter;
            set
            {
                if (_widebandFilter != value)
                {
                    _widebandFilter = value;
                    SisterBinding(o => o.WidebandFilter, value);
                    PropertyChanged(WIDEBAND_FILTER);
                }
            }
        }

        public const string OPERATIONAL_BANDWIDTH = "OperationalBandwidth";
        private OperationalBandwidth _operationalBandwidth;
        /// <summary>
        /// Changing bandwidth also retunes device-level settings. Nominal selects low power
        /// consumption and sets frequency hopping to a 30000 us minimum frame with a 2500 us
        /// transition time; Extended selects high power with 360 us and 60 us. Any other value
        /// changes only the stored bandwidth. Rx ports add ADC and IF changes in their override.
        /// </summary>
        [TaxidiIgnore]
        public virtual OperationalBandwidth OperationalBandwidth
        {
            get => _operationalBandwidth;
            set
            {
                if (_operationalBandwidth != value)
                {
                    _operationalBandwidth = value;
                    switch (value)
                    {
                        case OperationalBandwidth.Nominal:
                            PowerConsumption = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_LOW;
                            DeviceModel.FrequencyHopping.MinFrameDuration_us = 30000;
                            DeviceModel.FrequencyHopping.TransitionTime_us = 2500;
                            break;
                        case OperationalBandwidth.Extended:
                            PowerConsumption = adrv9001_ComponentPowerLevel_e.ADRV9001_COMPONENT_POWER_LEVEL_HIGH;
                            DeviceModel.FrequencyHopping.MinFrameDuration_us = 360;
                            DeviceModel.FrequencyHopping.TransitionTime_us = 60;
                            break;
                    }
                    PropertyChanged(OPERATIONAL_BANDWIDTH);
                }
            }
        }

        /// <summary>
        /// Declared here but raised by the signal-type property of derived Rx ports.
        /// </summary>
        public const string SIGNAL_TYPE = "SignalType";
        private uint _mcsToStrobeLatency;
        public uint McsToStrobeLatency
        {
            get => _mcsToStrobeLatency;
            set
            {
                if (_mcsToStrobeLatency != value)
                {
                    _mcsToStrobeLatency = value;
                    PropertyChanged(nameof(McsToStrobeLatency));
                }
            }
        }
        private byte _readDelay;
        public byte ReadDelay
        {
            get => _readDelay;
            set
            {
                if (_readDelay != value)
                {
                    _readDelay = value;
                    PropertyChanged(nameof(ReadDelay));
                }
            }
        }
        private ushort _sampleDelay;
        public ushort SampleDelay
        {
            get => _sampleDelay;
            set
            {
                if (_sampleDelay != value)
                {
                    _sampleDelay = value;
                    PropertyChanged(nameof(SampleDelay));
                }
            }
        }

        public Adrv9001.common_Port_e Port_e { get; }
        public Adrv9001.common_ChannelNumber_e Channel_e { get; }
        public ChannelFilterModel[] ChannelFilters { get; }
        public ChannelEnableDelayModel EnablementDelays { get; protected set; }
        public FrequencyCorrectionModel FrequencyCorrection { get; }
        public Navassa.Periplous.Models.Calibrations.InitCalsModel InitCals { get; protected set; }
        public TddDmaLengthViewModel DmaLength { get; }
        public TrackingCalsModel TrackingCals { get; protected set; }
        public PfirBankModel PfirBank { get; protected set; }
        public PortViewModel ViewModel { get; }
        public ChannelModel ChannelModel { get; }
        [TaxidiIgnore]
        public fpga9001_TddSelect_e Pin { get; protected set; }
        [TaxidiIgnore]
        public fpga9001_TddSelect_e DMA { get; protected set; }
        /// <summary>
        /// Opposite direction of this port: Tx for an Rx port, Rx for any other port.
        /// </summary>
        private Ports CounterPort { get; } 
        protected NavassaDeviceModel DeviceModel { get; }
        /// <summary>
        /// Both port links are resolved on each call rather than stored, so they return whatever
        /// port models the channels hold at that moment.
        /// </summary>
        public Func<PortModel> CounterPortModel { get; }
        public Func<PortModel> SisterPortModel { get; }

        /// <summary>
        /// The base constructor and the virtual setters called here run before any derived
        /// constructor body. The sister and counter links are only assigned partway through, so no
        /// setter that copies values to other ports may run before them.
        /// </summary>
        public PortModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, ChannelModel channelModel, Ports port, Adrv9001.common_Port_e port_e)
            : base(plugin, channelModel.ChannelIndex, port)
        {
            DeviceModel = deviceModel;
            Port_e = port_e;
            // Goes through the virtual CarrierFrequency_Hz, so a derived override such as the Rx
            // one runs here, before its own constructor body.
            CarrierFrequency_Hz = 900000000uL;
            ChannelModel = channelModel;
            Channel_e = channelModel.Channel_e;
            // Only the port on channel index 1 starts enabled; ports on other channels start
            // disabled.
            PortEnabled = 1 == channelModel.ChannelIndex;
            // Six channel filter models with indices 0 to 5, each registered as a child at the end
            // of the constructor.
            ChannelFilters = new[] {
                new ChannelFilterModel(SettingsPrefix, Channel_e, 0),
                new ChannelFilterModel(SettingsPrefix, Channel_e, 1),
                new ChannelFilterModel(SettingsPrefix, Channel_e, 2),
                new ChannelFilterModel(SettingsPrefix, Channel_e, 3),
                new ChannelFilterModel(SettingsPrefix, Channel_e, 4),
                new ChannelFilterModel(SettingsPrefix, Channel_e, 5) };
            PfirBank = new PfirBankModel(Channel_e, Port_e, SettingsPrefix);
            DmaLength = new TddDmaLengthViewModel(plugin, deviceModel, this, SettingsPrefix);
            ViewModel = new PortViewModel(DeviceModel, channelModel, this, SettingsPrefix);
            FrequencyCorrection = new FrequencyCorrectionModel(SettingsPrefix, Channel_e, Port_e);
            Precision = 16;
            // These backing fields are written directly because their setters call
            // SisterPortModel, CounterPortModel, SisterBinding or warnInterfaceRate. None of these
            // delegates is assigned yet, so going through the setters here would invoke null
            // delegates.
            _dataportSampleRate_Hz = 24000;
            _ssiInterfaceRate_Hz = 24000;
            _widebandFilter = WidebandFilterSelect.WB_1_MHZ_BW;
            _rfBandwidth_Hz = 12000;
            // Set through its setter so that IsComplex is derived as true for 16-bit I/Q.
            SsiDataFormat = adrv9001_SsiDataFormat_e.ADRV9001_SSI_FORMAT_16_BIT_I_Q_DATA;
            CounterPort = Ports.Rx == port ? Ports.Tx : Ports.Rx;
            SisterPortModel = () => { return channelModel.SisterChannel().GetPortModelByPort(port); };
            // In the Diagonal1 and Diagonal2 channel modes the counter port is taken from the
            // sister channel, otherwise from this port's own channel.
            CounterPortModel = () => { return Channels.Diagonal1 == DeviceModel.Channels || Channels.Diagonal2 == DeviceModel.Channels ? 
                    channelModel.SisterChannel().GetPortModelByPort(CounterPort) 
                    : channelModel.GetPortModelByPort(CounterPort); };
            var transaction = new GetterTransaction(() => { return LO.Source.ToString(); }, PrefixedProperty("LoSource"));
            // Runs on every change of SsiInterfaceRate_Hz. A notice appears only when the two
            // rates differ, for example an interface rate of 12000 against a dataport rate of
            // 24000.
            warnInterfaceRate = () =>
            {
                if (SsiInterfaceRate_Hz != DataportSampleRate_Hz)
                {
                    SuppressableNoticeControl.TryCreate(plugin.UserSettings
                        , "Custom Interface Rate"
                        , "CustomInterfaceRate"
                        , "By default, Interface Rate is equal to Dataport Sampling Rate. If a different rate is desired, you must supply a custom PFIR under Rx Filters tab in order to achieve the intended Interface Rate.");
                }
            };
            // Registers the filter, frequency correction and PFIR sub-models as children of this
            // port.
            ChannelFilters.ToList().ForEach(f => AddChild(f));
            AddChild(FrequencyCorrection);
            AddChild(PfirBank);
        }

        /// <summary>
        /// Copies a value to the same member of the sister port. From o =&gt; o.WidebandFilter it
        /// builds and compiles (o, val) =&gt; o.WidebandFilter = val, then calls it on
        /// SisterPortModel(). The Custom setup skips binding entirely, and a lambda whose body is
        /// not a member access, such as o =&gt; o.X + 1, throws ArgumentException. The lambda is
        /// compiled again on every call.
        /// </summary>
        private void SisterBinding<T>(Expression<Func<PortModel, T>> sisterPropertyExpression, T dataValue)
        {
            if (Setups.Custom == DeviceModel.Setup) return;
            if (sisterPropertyExpression.Body is MemberExpression memberExpreesion)
            {
                var inputParameter = Expression.Parameter(typeof(PortModel), "o");
                var valueParameter = Expression.Parameter(typeof(T), "val");
                var lambda = Expression.Lambda<Action<PortModel, T>>(Expression.Assign(Expression.MakeMemberAccess(inputParameter, memberExpreesion.Member), valueParameter), inputParameter, valueParameter);
                lambda.Compile().Invoke(SisterPortModel(), dataValue);
            }
            else
            {
                throw new ArgumentException("Expression must be a property access.", nameof(sisterPropertyExpression));
            }
        }
    }
}
