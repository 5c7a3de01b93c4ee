/*
 * Holds the plug-in's device-wide settings as change-notifying properties, and builds the tree of
 * child models in its constructor, handing most children this object. The setters share one shape:
 * they store the value and raise PropertyChanged only when it differs, so repeated assignments
 * stay silent. A few setters also update related state along with their own notice. Channels
 * writes both channels' enable flags, McsMode sets McsEnabled, and CarrierConfigurationMode,
 * NumDynamicProfiles and SystemClockFrequency_Hz each also announce a property derived from them.
 * The clock helpers convert between nanoseconds and system-clock cycles using the last stored
 * system clock.
 */
using DortaTor.Adrv9001;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.Auxiliary;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.MonitorMode;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Models.TDD;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.Auxiliary;
using Navassa.Periplous.ViewModels.AutoTdd;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.ViewModels.PowerMonitoring;
using InitCalsCoefficient = DortaTor.EvalClient.Adrv9001.Board.Adrv9001BoardEe.InitCalsCoefficient;
using Raldaren.Thisavros.Forms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Navassa.Periplous.Models
{
    /// <summary>
    /// Root of the plug-in's settings tree: the two channels with their ports, the LOs, the device-wide
    /// settings the profile is built from, and the shared GPIO/aux DAC reservations.
    /// </summary>
    public class NavassaDeviceModel : AbstractDeviceModel<NavassaDeviceModel, ChannelModel, PortModel, RxPortModelBase, TxPortModel>
    {
        /// <summary>
        /// Passed to the port-switch and external LNA nibble models when the constructor builds
        /// them.
        /// </summary>
        protected override string SettingsPrefix => "Device";

        #region Child models
        public ChannelModel Channel1 { get; }
        public ChannelModel Channel2 { get; }
        /// <summary>
        /// The null filter only matters while the constructor hasn't yet assigned the channels.
        /// Once it returns, both are set, and the sequence always yields Channel1 then Channel2.
        /// </summary>
        public override IEnumerable<ChannelModel> ChannelModels => new[] { Channel1, Channel2 }.Where(channel => null != channel);
        public LoModel LO1 { get; }
        public LoModel LO2 { get; }
        /// <summary>
        /// Unlike ChannelModels, this has no null filter, so anything that reads it before the
        /// constructor assigns the LOs gets null entries.
        /// </summary>
        public IEnumerable<LoModel> LoModels => new[] { LO1, LO2 };
        public FrequencyHoppingModel FrequencyHopping { get; }
        public TddConfigurationModel TDD { get; }
        public MonitorModeModel MonitorMode { get; }
        /// <summary>
        /// Reads through MonitorMode on every access, so reading it before the constructor assigns
        /// MonitorMode throws NullReferenceException.
        /// </summary>
        public RssiConfigModel RssiConfig => MonitorMode.RssiConfig;
        public RxPortSwitchModel PortSwitching { get; }
        public SpiMainModel SpiMain { get; }
        public AuxAdcModel[] AuxADCs { get; }
        public AuxDacModel[] AuxDACs { get; }
        public ExternalLnaNibbleModel ExternalLNANibble { get; }
        public PowerMonitoringHistoryViewModel PowerMonitoring { get; }
        public MinFrameDurationViewModel MinFrameDurationViewModel { get; }
        #endregion

        #region View models
        public NavassaDigitalGpioReservationsModel DigitalGpioAssignmentsViewModel { get; }
        public NavassaAnalogGpioReservationsModel AnalogGpioAssignmentsViewModel { get; }
        public NavassaDigitalGpioReservationsModel OutputPinAssignmentsViewModel { get; }
        public NavassaAuxDacReservationsModel AuxDacReservationsModel { get; }
        public UnitPreferenceViewModel UnitPreferences { get; }
        public RadioStateViewModel RadioStateLockerViewModel { get; }
        #endregion

        /// <summary>User-settings keys of the saved SSI delay calibration and the DMR path delay.</summary>
        public string SsiDelaySetting => "SsiDelayCalibration";
        public string DmrPathDelaySetting => "DmrPathDelayCalibration";

        public NavassaDeviceModel(NavassaPeriplous plugin)
        {
            // The reservation models come first because the monitor-mode and external LNA nibble
            // constructors below take them as arguments.
            DigitalGpioAssignmentsViewModel = new NavassaDigitalGpioReservationsModel();
            AnalogGpioAssignmentsViewModel = new NavassaAnalogGpioReservationsModel();
            OutputPinAssignmentsViewModel = new NavassaDigitalGpioReservationsModel();
            AuxDacReservationsModel = new NavassaAuxDacReservationsModel();
            UnitPreferences = new UnitPreferenceViewModel();
            RadioStateLockerViewModel = new RadioStateViewModel();

            // Each transaction pairs an assignment to the matching property with PrefixedProperty
            // applied to that property's name. DuplexProperty and nameof(AdcRate) both yield the
            // plain property name.
            DuplexSet = new ComboBoxEnumSetterTransaction<Duplex>(x => Duplex = x, PrefixedProperty(DuplexProperty));
            AdcRateSet = new ComboBoxEnumSetterTransaction<AdcRate>(x => AdcRate = x, PrefixedProperty(nameof(AdcRate)));
            AllowPllRetuningSet = new CheckBoxSetterTransaction(x => AllowPllRetuning = x, PrefixedProperty(nameof(AllowPllRetuning)));

            // Each child is built after any sibling it takes as an argument. Each one also
            // receives this model while this constructor is still running, so it can see only the
            // siblings assigned before it.
            PortSwitching = new RxPortSwitchModel(this, SettingsPrefix);
            LO1 = new LoModel(plugin.ConnectionModel, this, adrv9001_LoSel_e.ADRV9001_LOSEL_LO1);
            LO2 = new LoModel(plugin.ConnectionModel, this, adrv9001_LoSel_e.ADRV9001_LOSEL_LO2);
            Channel1 = new ChannelModel(plugin, this, common_ChannelNumber_e.CHANNEL_1);
            Channel2 = new ChannelModel(plugin, this, common_ChannelNumber_e.CHANNEL_2);
            FrequencyHopping = new FrequencyHoppingModel(plugin, this);
            MonitorMode = new MonitorModeModel(plugin, this, DigitalGpioAssignmentsViewModel);
            TDD = new TddConfigurationModel(plugin, this);
            SpiMain = new SpiMainModel(plugin, this);
            // Four aux ADCs and four aux DACs, numbered 0 to 3.
            AuxADCs = Enumerable.Range(0, 4).Select(i => new AuxAdcModel(plugin, (adrv9001_AuxAdc_e)i)).ToArray();
            AuxDACs = Enumerable.Range(0, 4).Select(i => new AuxDacModel(plugin, this, (adrv9001_AuxDac_e)i)).ToArray();
            ExternalLNANibble = new ExternalLnaNibbleModel(this, AnalogGpioAssignmentsViewModel, SettingsPrefix);
            PowerMonitoring = new PowerMonitoringHistoryViewModel();
            MinFrameDurationViewModel = new MinFrameDurationViewModel(this, FrequencyHopping, TDD);
            // The tracking-cal view models follow TDD and monitor mode, so they come after them.
            Channel1.TrackingCalsViewModel = new TrackingCalViewModel(this, Channel1);
            Channel2.TrackingCalsViewModel = new TrackingCalViewModel(this, Channel2);

            // Only the models added here are registered as children. The tracking-cal,
            // minimum-frame-duration and reservation models are reachable only through their
            // properties.
            AddChild(UnitPreferences);
            AddChild(RadioStateLockerViewModel);
            AddChild(PortSwitching);
            AddChild(LO1);
            AddChild(LO2);
            AddChild(Channel1);
            AddChild(Channel2);
            AddChild(FrequencyHopping);
            AddChild(MonitorMode);
            AddChild(TDD);
            AddChild(SpiMain);
            foreach (var adc in AuxADCs) AddChild(adc);
            foreach (var dac in AuxDACs) AddChild(dac);
            AddChild(ExternalLNANibble);
            AddChild(PowerMonitoring);

            // _channels starts as Custom, so this assignment passes the change check and runs the
            // setter: Channel1 is enabled, Channel2 is disabled, and a Channels notice is raised.
            Channels = Channels.Channel1;
            Channel1.ChannelEnabled = true;
        }

        /// <summary>
        /// Any index other than 2, including 0 and 1, selects Channel1.
        /// </summary>
        public ChannelModel GetChannelModelByIndex(uint index) => 2u == index ? Channel2 : Channel1;

        /// <summary>
        /// Any value other than LO2 selects LO1.
        /// </summary>
        public LoModel GetLoModelByIndex(adrv9001_LoSel_e lo) => adrv9001_LoSel_e.ADRV9001_LOSEL_LO2 == lo ? LO2 : LO1;

        #region System
        /// <summary>
        /// This and the other ...Property strings return the name of their property as text, the
        /// same as nameof.
        /// </summary>
        public string SetupProperty => nameof(Setup);
        private Setups _setup = Setups.Custom;
        public Setups Setup
        {
            get => _setup;
            set { if (_setup != value) { _setup = value; PropertyChanged(nameof(Setup)); } }
        }

        public string ProductProperty => nameof(Product);
        private adrv9001_PartNumber_e _product = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002;
        public adrv9001_PartNumber_e Product
        {
            get => _product;
            set { if (_product != value) { _product = value; PropertyChanged(nameof(Product)); } }
        }

        public string ChannelsProperty => nameof(Channels);
        private Channels _channels = Channels.Custom;
        /// <summary>
        /// Channel layout: a single channel enables only that channel, the diagonal and custom layouts
        /// enable both.
        /// </summary>
        public Channels Channels
        {
            get => _channels;
            set
            {
                if (_channels != value)
                {
                    _channels = value;
                    // Both enable flags are written before the Channels notice, so a handler of
                    // that notice already sees the new state. For example, Channel2 sets Channel1
                    // to false and Channel2 to true, while Custom leaves both true.
                    Channel1.ChannelEnabled = Channels.Channel2 != value;
                    Channel2.ChannelEnabled = Channels.Channel1 != value;
                    PropertyChanged(nameof(Channels));
                }
            }
        }

        public string DuplexProperty => nameof(Duplex);
        public ComboBoxEnumSetterTransaction<Duplex> DuplexSet { get; }
        /// <summary>
        /// Defaults to TDD. DuplexSet writes through this same setter.
        /// </summary>
        private Duplex _duplex = Duplex.TDD;
        public Duplex Duplex
        {
            get => _duplex;
            set { if (_duplex != value) { _duplex = value; PropertyChanged(nameof(Duplex)); } }
        }

        private bool _diversity;
        public bool Diversity
        {
            get => _diversity;
            set { if (_diversity != value) { _diversity = value; PropertyChanged(nameof(Diversity)); } }
        }

        private CarrierConfigurationMode _carrierConfigurationMode;
        /// <summary>Defined carriers or frequency hopping; FrequencyHoppingEnabled follows it.</summary>
        public CarrierConfigurationMode CarrierConfigurationMode
        {
            get => _carrierConfigurationMode;
            set
            {
                if (_carrierConfigurationMode != value)
                {
                    _carrierConfigurationMode = value;
                    PropertyChanged(nameof(CarrierConfigurationMode));
                    // FrequencyHoppingEnabled has no field of its own, so its notice must be
                    // raised here whenever the mode changes.
                    PropertyChanged(nameof(FrequencyHoppingEnabled));
                }
            }
        }

        [TaxidiIgnore]
        public bool FrequencyHoppingEnabled
        {
            get => CarrierConfigurationMode.FrequencyHopping == CarrierConfigurationMode;
            // Writing true selects FrequencyHopping and writing false selects DefinedCarriers. The
            // write goes through the mode setter, so a result equal to the current mode raises
            // nothing.
            set => CarrierConfigurationMode = value ? CarrierConfigurationMode.FrequencyHopping : CarrierConfigurationMode.DefinedCarriers;
        }

        private bool _automatedTddEnable;
        public bool AutomatedTddEnable
        {
            get => _automatedTddEnable;
            set { if (_automatedTddEnable != value) { _automatedTddEnable = value; PropertyChanged(nameof(AutomatedTddEnable)); } }
        }

        private DataSources _dataSource;
        public DataSources DataSource
        {
            get => _dataSource;
            set { if (_dataSource != value) { _dataSource = value; PropertyChanged(nameof(DataSource)); } }
        }

        private SiliconVersion _siliconVersion = SiliconVersion.C0;
        public SiliconVersion SiliconVersion
        {
            get => _siliconVersion;
            set { if (_siliconVersion != value) { _siliconVersion = value; PropertyChanged(nameof(SiliconVersion)); } }
        }

        private bool _expandedCustomSearch;
        public bool ExpandedCustomSearch
        {
            get => _expandedCustomSearch;
            set { if (_expandedCustomSearch != value) { _expandedCustomSearch = value; PropertyChanged(nameof(ExpandedCustomSearch)); } }
        }
        #endregion

        #region MCS
        private bool _mcsEnabled;
        public bool McsEnabled
        {
            get => _mcsEnabled;
            set { if (_mcsEnabled != value) { _mcsEnabled = value; PropertyChanged(nameof(McsEnabled)); } }
        }

        private adrv9001_McsMode_e _mcsMode;
        public adrv9001_McsMode_e McsMode
        {
            get => _mcsMode;
            // McsEnabled is updated before the McsMode notice: any mode other than
            // ADRV9001_MCSMODE_DISABLED turns it on. Setting McsEnabled directly leaves McsMode
            // unchanged.
            set { if (_mcsMode != value) { _mcsMode = value; McsEnabled = value != adrv9001_McsMode_e.ADRV9001_MCSMODE_DISABLED; PropertyChanged(nameof(McsMode)); } }
        }

        private adrv9001_SsiType_e _mcsInterface;
        /// <summary>Follows the SSI type of the channels (set by ChannelModel.SsiType).</summary>
        [TaxidiIgnore]
        public adrv9001_SsiType_e McsInterface
        {
            get => _mcsInterface;
            set { if (_mcsInterface != value) { _mcsInterface = value; PropertyChanged(nameof(McsInterface)); } }
        }

        private uint _mcsClock_kHz;
        [TaxidiIgnore]
        public uint McsClock_kHz
        {
            get => _mcsClock_kHz;
            set { if (_mcsClock_kHz != value) { _mcsClock_kHz = value; PropertyChanged(nameof(McsClock_kHz)); } }
        }
        #endregion

        #region LOs
        private bool _swapLoMapping;
        public bool SwapLoMapping
        {
            get => _swapLoMapping;
            set { if (_swapLoMapping != value) { _swapLoMapping = value; PropertyChanged(nameof(SwapLoMapping)); } }
        }

        public CheckBoxSetterTransaction AllowPllRetuningSet { get; }
        private bool _allowPllRetuning;
        /// <summary>
        /// AllowPllRetuningSet writes through this setter as well as direct callers.
        /// </summary>
        public bool AllowPllRetuning
        {
            get => _allowPllRetuning;
            set { if (_allowPllRetuning != value) { _allowPllRetuning = value; PropertyChanged(nameof(AllowPllRetuning)); } }
        }
        #endregion

        #region Clocks
        private ulong _deviceClockFrequency_Hz = 38400000;
        public ulong DeviceClockFrequency_Hz
        {
            get => _deviceClockFrequency_Hz;
            set { if (_deviceClockFrequency_Hz != value) { _deviceClockFrequency_Hz = value; PropertyChanged(nameof(DeviceClockFrequency_Hz)); } }
        }

        private adrv9001_DeviceClockDivisor_e _deviceClockDivisor = adrv9001_DeviceClockDivisor_e.ADRV9001_DEVICE_CLOCK_DIVISOR_2;
        public adrv9001_DeviceClockDivisor_e DeviceClockDivisor
        {
            get => _deviceClockDivisor;
            set { if (_deviceClockDivisor != value) { _deviceClockDivisor = value; PropertyChanged(nameof(DeviceClockDivisor)); } }
        }

        private bool _deviceClockOutputEnabled = true;
        public bool DeviceClockOutputEnabled
        {
            get => _deviceClockOutputEnabled;
            set { if (_deviceClockOutputEnabled != value) { _deviceClockOutputEnabled = value; PropertyChanged(nameof(DeviceClockOutputEnabled)); } }
        }

        private ProcessorClockDivisor _processorClockDivisor = ProcessorClockDivisor.x1;
        public ProcessorClockDivisor ProcessorClockDivisor
        {
            get => _processorClockDivisor;
            set { if (_processorClockDivisor != value) { _processorClockDivisor = value; PropertyChanged(nameof(ProcessorClockDivisor)); } }
        }

        private ClockPllMode _clockPllMode;
        public ClockPllMode ClockPllMode
        {
            get => _clockPllMode;
            set { if (_clockPllMode != value) { _clockPllMode = value; PropertyChanged(nameof(ClockPllMode)); } }
        }

        private adrv9001_ComponentPowerLevel_e _pllPowerConsumption;
        public adrv9001_ComponentPowerLevel_e PllPowerConsumption
        {
            get => _pllPowerConsumption;
            set { if (_pllPowerConsumption != value) { _pllPowerConsumption = value; PropertyChanged(nameof(PllPowerConsumption)); } }
        }

        public ComboBoxEnumSetterTransaction<AdcRate> AdcRateSet { get; }
        /// <summary>
        /// AdcRateSet writes through this setter. The default is High.
        /// </summary>
        private AdcRate _adcRate = AdcRate.High;
        public AdcRate AdcRate
        {
            get => _adcRate;
            set { if (_adcRate != value) { _adcRate = value; PropertyChanged(nameof(AdcRate)); } }
        }

        private uint _systemClockFrequency_Hz;
        /// <summary>Result of the last profile build; the clock-cycle conversions use it.</summary>
        [TaxidiIgnore]
        public uint SystemClockFrequency_Hz
        {
            get => _systemClockFrequency_Hz;
            set
            {
                if (_systemClockFrequency_Hz != value)
                {
                    _systemClockFrequency_Hz = value;
                    PropertyChanged(nameof(SystemClockFrequency_Hz));
                    // MaximumDelay_ns is computed from this clock, so it is announced together
                    // with it.
                    PropertyChanged(nameof(MaximumDelay_ns));
                }
            }
        }

        /// <summary>
        /// Uses Math.Round's default round-half-to-even. For example, at 100,000,000 Hz, 1,000 ns
        /// gives 1000e-9 × 1e8 = 100 cycles. While the clock is still 0, every input gives 0.
        /// </summary>
        public uint NanosecondsToClockCycles(uint ns) => (uint)Math.Round(ns * 1e-9 * SystemClockFrequency_Hz);

        /// <summary>
        /// Returns 0 while no system clock is stored, instead of dividing by zero, and clamps the
        /// result at uint.MaxValue. For example, 100 cycles at 100,000,000 Hz gives 100 × 1e9 / 1e8
        /// = 1,000 ns. For MaximumDelay_ns at that clock, uint.MaxValue cycles gives 42,949,672,950
        /// ns, which clamps to 4,294,967,295. Any clock up to 1 GHz yields that same clamped value.
        /// </summary>
        public uint ClockCyclesToNanoseconds(uint cycles) =>
            0 == SystemClockFrequency_Hz ? 0u : (uint)Math.Min(uint.MaxValue, Math.Round(cycles * 1e9 / SystemClockFrequency_Hz));

        /// <summary>Largest delay, in ns, a 32-bit clock-cycle count can hold at the current system clock.</summary>
        public uint MaximumDelay_ns => ClockCyclesToNanoseconds(uint.MaxValue);

        /// <summary>Fixed power-up times used by the enablement delay calculations.</summary>
        public uint AnalogPowerUp_ns => 100000;
        public uint PllPowerUp_ns => 500000;
        #endregion

        #region Advanced
        private bool _dmaMasterRx, _dmaMasterTx, _dmaMasterORx;
        public bool DmaMasterRx
        {
            get => _dmaMasterRx;
            set { if (_dmaMasterRx != value) { _dmaMasterRx = value; PropertyChanged(nameof(DmaMasterRx)); } }
        }
        public bool DmaMasterTx
        {
            get => _dmaMasterTx;
            set { if (_dmaMasterTx != value) { _dmaMasterTx = value; PropertyChanged(nameof(DmaMasterTx)); } }
        }
        public bool DmaMasterORx
        {
            get => _dmaMasterORx;
            set { if (_dmaMasterORx != value) { _dmaMasterORx = value; PropertyChanged(nameof(DmaMasterORx)); } }
        }

        private ulong _numSamples = 16384;
        public ulong NumSamples
        {
            get => _numSamples;
            set { if (_numSamples != value) { _numSamples = value; PropertyChanged(nameof(NumSamples)); } }
        }

        private bool _outputStreamOverGpio;
        public bool OutputStreamOverGpio
        {
            get => _outputStreamOverGpio;
            set { if (_outputStreamOverGpio != value) { _outputStreamOverGpio = value; PropertyChanged(nameof(OutputStreamOverGpio)); } }
        }
        #endregion

        #region Initial calibrations
        private bool _warmBootEnable;
        public bool WarmBootEnable
        {
            get => _warmBootEnable;
            set { if (_warmBootEnable != value) { _warmBootEnable = value; PropertyChanged(nameof(WarmBootEnable)); } }
        }

        private List<InitCalsCoefficient> _warmBootCoefficients;
        /// <summary>Coefficients read back after the last initial calibration; null until then.</summary>
        [TaxidiIgnore]
        public List<InitCalsCoefficient> WarmBootCoefficients
        {
            get => _warmBootCoefficients;
            // The change test compares list references. Assigning a new list with the same
            // contents still notifies, while editing the current list in place raises nothing.
            set { if (_warmBootCoefficients != value) { _warmBootCoefficients = value; PropertyChanged(nameof(WarmBootCoefficients)); } }
        }

        private bool _requiresTwoStageInitCals;
        [TaxidiIgnore]
        public bool RequiresTwoStageInitCals
        {
            get => _requiresTwoStageInitCals;
            set { if (_requiresTwoStageInitCals != value) { _requiresTwoStageInitCals = value; PropertyChanged(nameof(RequiresTwoStageInitCals)); } }
        }
        #endregion

        #region Dynamic profiles
        private adrv9001_NumDynamicProfiles_e _numDynamicProfiles = adrv9001_NumDynamicProfiles_e.ADRV9001_NUM_DYNAMIC_PROFILES_DISABLED;
        public adrv9001_NumDynamicProfiles_e NumDynamicProfiles
        {
            get => _numDynamicProfiles;
            set
            {
                if (_numDynamicProfiles != value)
                {
                    _numDynamicProfiles = value;
                    PropertyChanged(nameof(NumDynamicProfiles));
                    // DynamicProfileSwitchingEnabled is derived from this value, so its notice
                    // goes out here as well.
                    PropertyChanged(nameof(DynamicProfileSwitchingEnabled));
                }
            }
        }

        /// <summary>
        /// True for every setting except ADRV9001_NUM_DYNAMIC_PROFILES_DISABLED, which is the
        /// default.
        /// </summary>
        public bool DynamicProfileSwitchingEnabled => adrv9001_NumDynamicProfiles_e.ADRV9001_NUM_DYNAMIC_PROFILES_DISABLED != NumDynamicProfiles;

        /// <summary>Dynamic profile entries handed to the board on a profile switch, one per possible profile.</summary>
        [TaxidiIgnore]
        public adrv9000_DynamicProfile_t[] DynamicProfiles { get; set; } = new[] {
            new adrv9000_DynamicProfile_t(), new adrv9000_DynamicProfile_t(), new adrv9000_DynamicProfile_t(), new adrv9000_DynamicProfile_t(),
            new adrv9000_DynamicProfile_t(), new adrv9000_DynamicProfile_t() };

        private int _currentProfile;
        [TaxidiIgnore]
        public int CurrentProfile
        {
            get => _currentProfile;
            set { if (_currentProfile != value) { _currentProfile = value; PropertyChanged(nameof(CurrentProfile)); } }
        }
        #endregion

        #region Profile validation
        /// <summary>
        /// Reads Validating until another status is assigned.
        /// </summary>
        private ProfileValidationStatus _isViable = ProfileValidationStatus.Validating;
        [TaxidiIgnore]
        public ProfileValidationStatus IsViable
        {
            get => _isViable;
            set { if (_isViable != value) { _isViable = value; PropertyChanged(nameof(IsViable)); } }
        }

        private string _validationMessage = string.Empty;
        [TaxidiIgnore]
        public string ValidationMessage
        {
            get => _validationMessage;
            // String inequality compares contents, so assigning an equal message raises no notice.
            set { if (_validationMessage != value) { _validationMessage = value; PropertyChanged(nameof(ValidationMessage)); } }
        }

        private int _hash;
        /// <summary>Hash of the last generated init structure.</summary>
        [TaxidiIgnore]
        public int Hash
        {
            get => _hash;
            // Only a differing hash value raises a notice.
            set { if (_hash != value) { _hash = value; PropertyChanged(nameof(Hash)); } }
        }
        #endregion
    }
}
