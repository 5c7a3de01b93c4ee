using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Math = System.Math;
using ProfileOperatingBand = DortaTor.Adrv9001.OperationalBandwidth;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.UserControls.TDD;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;

namespace Navassa.Periplous.Models.FrequencyHopping
{
    public class FrequencyHoppingModel : AbstractModel<FrequencyHoppingModel>, IFrequencyHoppingTimingConstraintsModel, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<FfhUploadViewModel>, IModelSubscriber<RxGainIndexViewModel>, IModelSubscriber<TxAttenIndexViewModel>, IModelSubscriber<FhTableSelectByPinModel>, IModelSubscriber<FhTableIndexByPinModel>, IModelSubscriber<FhGainSetupByPinModel>, IModelSubscriber<TableSwitchPinModel>
    {
        private adrv9001_PllLfCoefficientMode_e _pllLfCoeffMode;
        private uint _pllLockWait_us;
        private uint _pllPhaseSyncWait_us;
        private double _transitionTime_us;
        private bool _dynamicTableLoad;
        private adrv9001_FhPerDynamicLoad_e _numberOfRowsToLoad;
        private BoundsMode _boundsMode;

        protected override string SettingsPrefix => "FrequencyHopping";

        /// <summary>
        /// Get the wrapped member from the C device library.
        /// </summary>
        public adrv9001_FhCfg_t Struct { get; }

        public WizardViewModel Wizard { get; }

        public ToggleableSingleGpioFeatureModelFinal HopPin1 { get; }
        public ToggleableSingleGpioFeatureModelFinal HopPin2 { get; }
        public ToggleableSingleGpioFeatureModelFinal NcoChange1 { get; }
        public ToggleableSingleGpioFeatureModelFinal NcoChange2 { get; }
        public adrv9001_GpioCfg_t hopTableSwitchGpioConfig;
        public List<string[]> ExecutedSequence1 { get; private set; } = new List<string[]> { };
        public List<string[]> ExecutedSequence2 { get; private set; } = new List<string[]> { };
        public FhGainSetupByPinModel GainSetupByPinModel1 { get; }
        public FhGainSetupByPinModel GainSetupByPinModel2 { get; }
        public FhTableIndexByPinModel TableIndexByPin { get; }

        public FfhUploadViewModel TableA { get; }
        public FfhUploadViewModel TableB { get; }

        public FfhViewModel ViewModel { get; }

        public FhTableSelectByPinModel TableSelectByPin { get; }

        public FrequencyHoppingModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel) : base()
        {
            Struct = new adrv9001_FhCfg_t();
            DeviceModel = deviceModel;
            GainSetupByPinModel1 = new FhGainSetupByPinModel(deviceModel, this, deviceModel.Channel1, SettingsPrefix);
            GainSetupByPinModel2 = new FhGainSetupByPinModel(deviceModel, this, deviceModel.Channel2, SettingsPrefix);
            TableIndexByPin = new FhTableIndexByPinModel(plugin, deviceModel, this, SettingsPrefix);
            TableA = new FfhUploadViewModel(adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A);
            TableB = new FfhUploadViewModel(adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_B);
            ViewModel = new FfhViewModel(deviceModel, this);
            HopPin1 = new ToggleableSingleGpioFeatureModelFinal(plugin, adrv9001_GpioSignal_e.ADRV9001_GPIO_DIGITAL_06, deviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, true);
            HopPin2 = new ToggleableSingleGpioFeatureModelFinal(plugin, adrv9001_GpioSignal_e.ADRV9001_GPIO_DIGITAL_42, deviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, true);
            NcoChange1 = new ToggleableSingleGpioFeatureModelFinal(plugin, adrv9001_GpioSignal_e.ADRV9001_GPIO_DIGITAL_44, deviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, false);
            NcoChange2 = new ToggleableSingleGpioFeatureModelFinal(plugin, adrv9001_GpioSignal_e.ADRV9001_GPIO_DIGITAL_45, deviceModel.DigitalGpioAssignmentsViewModel, SettingsPrefix, false);
            TableSelectByPin = new FhTableSelectByPinModel(deviceModel, this, 1, SettingsPrefix);
            Struct.hopSignalGpioConfig[0] = HopPin1.Struct;
            Struct.hopSignalGpioConfig[1] = HopPin2.Struct;
            TableIndexCtrl = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG;
            VerifyNumberOfRows = new Action(() =>
            {
                // With dynamic load, table A must hold a whole number of loads, two loads of
                // NumberOfHopsPerTableLoad rows each.
                if (DynamicTableLoad && null != TableA.Selection && 0 < TableA.Length % (2 * FfhViewModel.NumberOfHopsPerTableLoad(NumberOfRowsToLoad)))
                {
                    SuppressableNoticeControl.TryCreate(plugin.UserSettings, "Invalid Hop Table", "InvalidHopTableSuppress", Strings.INVALID_NUMBER_HOP_TABLE_ROWS_F(FfhViewModel.NumberOfHopsPerTableLoad(NumberOfRowsToLoad)));
                }
                if (null != TableA.Selection && null != TableB.Selection && 0 < TableA.Length && 0 < TableB.Length && TableA.Length != TableB.Length)
                {
                    SuppressableNoticeControl.TryCreate(plugin.UserSettings, "Incompatible Hop Tables", "IncompatibleHopTableSuppress", Strings.INCOMPATIBLE_HOP_TABLES_F(TableA.Length, TableB.Length));
                }
                if (DualHopEnabled)
                {
                    // Dual hop splits each table in half, so each must have an even number of
                    // rows.
                    if (0 < TableA.Length && 1 == TableA.Length % 2)
                    {
                        SuppressableNoticeControl.TryCreate(plugin.UserSettings, "Odd Number of Rows", "OddNumberOfRowsSuppress", Strings.ODD_NUMBER_OF_ROWS_F('A', TableA.Length));
                    }
                    if (0 < TableB.Length && 1 == TableB.Length % 2)
                    {
                        SuppressableNoticeControl.TryCreate(plugin.UserSettings, "Odd Number of Rows", "OddNumberOfRowsSuppress", Strings.ODD_NUMBER_OF_ROWS_F('B', TableB.Length));
                    }
                }
            });

            DeviceModel.AddSubscriber(this);
            TableA.AddSubscriber<FfhUploadViewModel>(this);
            TableB.AddSubscriber<FfhUploadViewModel>(this);
            TableSelectByPin.AddSubscriber(this);
            TableSelectByPin.SwitchPin.AddSubscriber(this);
            TableIndexByPin.AddSubscriber(this);
            GainSetupByPinModel1.AddSubscriber(this);
            GainSetupByPinModel1.RxGainIndexViewModel.AddSubscriber<RxGainIndexViewModel>(this);
            GainSetupByPinModel1.TxAttenIndexViewModel.AddSubscriber<TxAttenIndexViewModel>(this);
            GainSetupByPinModel2.AddSubscriber(this);
            GainSetupByPinModel2.RxGainIndexViewModel.AddSubscriber<RxGainIndexViewModel>(this);
            GainSetupByPinModel2.TxAttenIndexViewModel.AddSubscriber<TxAttenIndexViewModel>(this);

            AddChild(GainSetupByPinModel1);
            AddChild(GainSetupByPinModel2);
            AddChild(HopPin1);
            AddChild(HopPin2);
            AddChild(TableA);
            AddChild(TableB);
            AddChild(TableIndexByPin);
            AddChild(ViewModel);
            AddChild(TableSelectByPin);
            Wizard = new WizardViewModel(plugin, this);
        }

        /// <summary>
        /// Example tables are loaded only when forced or when neither table already names a file.
        /// </summary>
        private bool setTables(bool force)
        {
            return force || (string.IsNullOrWhiteSpace(TableA.FileName) || "Disabled" == TableA.FileName) && (string.IsNullOrWhiteSpace(TableB.FileName) || "Disabled" == TableB.FileName);
        }

        public void DmrDefault()
        {
            TransitionTime_us = 2500d;
            Mode = adrv9001_FhMode_e.ADRV9001_FH_MODE_INTRA_FREQ;
            DynamicTableLoad = false;
            ZeroIf = false;
            GainSetupByPin = false;
            TableIndexCtrl = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG;
            DmrTables(true);
        }

        public void DmrTables(bool force)
        {
            if (setTables(force))
            {
                TableA.FileName = PeriplousSettingsManager.MakeAbsolutePath("Examples\\Hop Tables\\ADRV9001_FH_DMR_TableA.csv");
                TableB.FileName = PeriplousSettingsManager.MakeAbsolutePath("Examples\\Hop Tables\\ADRV9001_FH_DMR_TableB.csv");
            }
        }

        public void LteDefault()
        {
            TransitionTime_us = 60d;
            Mode = adrv9001_FhMode_e.ADRV9001_FH_MODE_CROSS_BAND;
            DynamicTableLoad = false;
            ZeroIf = false;
            GainSetupByPin = false;
            TableIndexCtrl = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG;
            LteTables(true);
        }

        public void LteTables(bool force)
        {
            if (setTables(force))
            {
                TableA.FileName = PeriplousSettingsManager.MakeAbsolutePath("Examples\\Hop Tables\\ADRV9001_FH_LTE_40M_TableA.csv");
                TableB.FileName = PeriplousSettingsManager.MakeAbsolutePath("Examples\\Hop Tables\\ADRV9001_FH_LTE_40M_TableB.csv");
            }
        }

        public HopFrameViewModel FrameAt(int index)
        {
            if (index < TableA.Length)
            {
                // Frames are addressed as one list: table A first, then table B.
                return TableA.Selection.Frames[index];
            }
            else if (index < Length)
            {
                return TableB.Selection.Frames[index - TableA.Length];
            }
            else
            {
                // Indices past both tables wrap around the combined length, so with 8 rows in A
                // and 8 in B, index 20 returns B's frame 4. Recurses without end if both tables
                // are empty.
                return FrameAt(index % Length);
            }
        }

        private Action VerifyNumberOfRows { get; }

        private NavassaDeviceModel DeviceModel { get; }

        public bool DualHopEnabled => adrv9001_FhMode_e.ADRV9001_FH_MODE_INTER_BAND == Mode;

        public bool RetuningEnabled => adrv9001_FhMode_e.ADRV9001_FH_MODE_LO_RETUNE == Mode || adrv9001_FhMode_e.ADRV9001_FH_MODE_INTER_BAND == Mode;

        public adrv9001_FhMode_e Mode
        {
            get { return Struct.mode; }
            set
            {
                if (Struct.mode != value)
                {
                    Struct.mode = value;
                    // Intra-frequency mode does not use dynamic table load, so it is turned off.
                    if (value == adrv9001_FhMode_e.ADRV9001_FH_MODE_INTRA_FREQ)
                    {
                        DynamicTableLoad = false;
                    }
                    if (DeviceModel.FrequencyHoppingEnabled)
                    {
                        // Channel 1 always hops on LO1 and channel 2 on LO2 while hopping is
                        // enabled.
                        DeviceModel.Channel1.RxPort.DesiredLoForDualHop = adrv9001_LoSel_e.ADRV9001_LOSEL_LO1;
                        DeviceModel.Channel1.TxPort.DesiredLoForDualHop = adrv9001_LoSel_e.ADRV9001_LOSEL_LO1;
                        DeviceModel.Channel2.RxPort.DesiredLoForDualHop = adrv9001_LoSel_e.ADRV9001_LOSEL_LO2;
                        DeviceModel.Channel2.TxPort.DesiredLoForDualHop = adrv9001_LoSel_e.ADRV9001_LOSEL_LO2;
                        if (DualHopEnabled)
                        {
                            VerifyNumberOfRows();
                        }
                    }
                    UpdateExecutedSequence();
                    PropertyChanged(nameof(Mode));
                }
                // The second hop and NCO pins are enabled only in dual-hop mode, and are refreshed
                // even when the mode is unchanged.
                HopPin2.Enabled = DualHopEnabled;
                NcoChange2.Enabled = DualHopEnabled;
            }
        }

        public adrv9001_PllLfCoefficientMode_e PllLfCoeffMode
        {
            get
            {
                return _pllLfCoeffMode;
            }
            set
            {
                if (_pllLfCoeffMode != value)
                {
                    _pllLfCoeffMode = value;
                    PropertyChanged(nameof(PllLfCoeffMode));
                }
            }
        }

        public int Length => TableA.Length + TableB.Length;

        /// <summary>
        /// Length of the smaller table, or of the only non-empty one when the other is empty.
        /// </summary>
        public int Shorter
        {
            get
            {
                if (0 >= TableA.Length || 0 >= TableB.Length)
                {
                    return Math.Max(TableA.Length, TableB.Length);
                }
                return Math.Min(TableA.Length, TableB.Length);
            }
        }

        public uint MinFrameDuration_us
        {
            get => Struct.minFrameDuration_us;
            set
            {
                if (Struct.minFrameDuration_us != value)
                {
                    Struct.minFrameDuration_us = value;
                    PropertyChanged(nameof(MinFrameDuration_us));
                }
            }
        }

        public uint PllLockWait_us
        {
            get => _pllLockWait_us;
            set
            {
                if (_pllLockWait_us != value)
                {
                    _pllLockWait_us = value;
                    PropertyChanged(nameof(PllLockWait_us));
                }
            }
        }

        public uint PllPhaseSyncWait_us
        {
            get => _pllPhaseSyncWait_us;
            set
            {
                if (_pllPhaseSyncWait_us != value)
                {
                    _pllPhaseSyncWait_us = value;
                    PropertyChanged(nameof(PllPhaseSyncWait_us));
                }
            }
        }

        public double TransitionTime_us
        {
            get => _transitionTime_us;
            set
            {
                if (_transitionTime_us != value)
                {
                    _transitionTime_us = value;
                    PropertyChanged(nameof(TransitionTime_us));
                }
            }
        }

        public bool DynamicTableLoad
        {
            get => _dynamicTableLoad;
            set
            {
                if (_dynamicTableLoad != value)
                {
                    _dynamicTableLoad = value;
                    if (value)
                    {
                        // Dynamic load uses table A only, under SPI index control.
                        TableB.FileName = "Disabled";
                        TableIndexCtrl = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG;
                        VerifyNumberOfRows();
                        // Dynamic load needs automated TDD; when it is being switched on here, a
                        // matching canned TDD configuration is picked from the operating band and
                        // enabled ports.
                        if (!DeviceModel.AutomatedTddEnable)
                        {
                            DeviceModel.AutomatedTddEnable = true;
                            bool rxEnabled = 0 < DeviceModel.EnabledRxPorts().Count();
                            bool txEnabled = 0 < DeviceModel.EnabledTxPorts().Count();
                            string tddConfigName = string.Empty;
                            // The first enabled Rx or Tx port, of either channel, gives the band;
                            // with none enabled it is Unset.
                            ProfileOperatingBand profileBand = DeviceModel.EnabledPortModels(Ports.Rx | Ports.Tx).Select(port => port.OperationalBandwidth).FirstOrDefault();
                            switch (profileBand)
                            {
                                case ProfileOperatingBand.Narrow:
                                    if (rxEnabled && txEnabled)
                                    {
                                        tddConfigName = "DMR_24K_TX_RX_FH.json";
                                    }
                                    else if (rxEnabled)
                                    {
                                        tddConfigName = "DMR_24K_RX_ONLY_FH.json";
                                    }
                                    else if (txEnabled)
                                    {
                                        tddConfigName = "DMR_24K_TX_ONLY_FH.json";
                                    }
                                    break;

                                case ProfileOperatingBand.Wide:
                                    if (rxEnabled && txEnabled)
                                    {
                                        tddConfigName = "LTE_40M_TX_RX_FH.json";
                                    }
                                    else if (rxEnabled)
                                    {
                                        tddConfigName = "LTE_40M_RX_ONLY_FH.json";
                                    }
                                    else if (txEnabled)
                                    {
                                        tddConfigName = "LTE_40M_TX_ONLY_FH.json";
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // Other bands get no TDD file, so the current one is kept.
                            if (!string.IsNullOrWhiteSpace(tddConfigName))
                            {
                                foreach (string cannedConfig in TddConfigurationUploadComboBox.CannedTddConfigurations())
                                {
                                    if (cannedConfig.EndsWith(tddConfigName))
                                    {
                                        DeviceModel.TDD.ViewModel.FileName = cannedConfig;
                                    }
                                }
                            }
                        }
                    }
                    UpdateExecutedSequence();
                    PropertyChanged(nameof(DynamicTableLoad));
                }
            }
        }

        public adrv9001_FhPerDynamicLoad_e NumberOfRowsToLoad
        {
            get => _numberOfRowsToLoad;
            set
            {
                if (_numberOfRowsToLoad != value)
                {
                    _numberOfRowsToLoad = value;
                    VerifyNumberOfRows();
                    PropertyChanged(nameof(NumberOfRowsToLoad));
                }
            }
        }

        public bool ZeroIf
        {
            get => Struct.rxZeroIfEnable;
            set
            {
                if (Struct.rxZeroIfEnable != value)
                {
                    Struct.rxZeroIfEnable = value;
                    PropertyChanged(nameof(ZeroIf));
                }
            }
        }

        public ulong MinOperatingFrequency_Hz
        {
            get => Struct.minOperatingFrequency_Hz;
            set
            {
                if (Struct.minOperatingFrequency_Hz != value)
                {
                    Struct.minOperatingFrequency_Hz = value;
                    PropertyChanged(nameof(MinOperatingFrequency_Hz));
                }
            }
        }

        public ulong MaxOperatingFrequency_Hz
        {
            get => Struct.maxOperatingFrequency_Hz;
            set
            {
                if (Struct.maxOperatingFrequency_Hz != value)
                {
                    Struct.maxOperatingFrequency_Hz = value;
                    PropertyChanged(nameof(MaxOperatingFrequency_Hz));
                }
            }
        }

        public byte MaxRxGainIndex
        {
            get => Struct.maxRxGainIndex;
            set
            {
                if (Struct.maxRxGainIndex != value)
                {
                    Struct.maxRxGainIndex = value;
                    PropertyChanged(nameof(MaxRxGainIndex));
                }
            }
        }

        public byte MinRxGainIndex
        {
            get => Struct.minRxGainIndex;
            set
            {
                if (Struct.minRxGainIndex != value)
                {
                    Struct.minRxGainIndex = value;
                    PropertyChanged(nameof(MinRxGainIndex));
                }
            }
        }

        public bool GainSetupByPin
        {
            get => Struct.gainSetupByPin;
            set
            {
                // The per-channel pin models are updated on every set, so a later channel enable
                // or disable is picked up by setting the same value again.
                GainSetupByPinModel1.Enabled = value && DeviceModel.Channel1.ChannelEnabled;
                GainSetupByPinModel2.Enabled = value && DeviceModel.Channel2.ChannelEnabled;
                if (Struct.gainSetupByPin != value)
                {
                    Struct.gainSetupByPin = value;
                    AssignMinMax();
                    PropertyChanged(nameof(GainSetupByPin));
                }
            }
        }

        public adrv9001_TableIndexCtrl_e TableIndexCtrl
        {
            get => Struct.tableIndexCtrl;
            set
            {
                // GPIO index control enables pin indices, and the table-select pin is offered
                // under any control other than SPI.
                TableIndexByPin.Enabled = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_GPIO == value;
                TableSelectByPin.MayEnable = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG != value;
                if (Struct.tableIndexCtrl != value)
                {
                    Struct.tableIndexCtrl = value;
                    UpdateExecutedSequence();
                    PropertyChanged(nameof(TableIndexCtrl));
                }
            }
        }

        public double MinTxAtten_dB
        {
            // The struct stores millidecibels; 12.5 dB is held as 12500.
            get => 1d * Struct.minTxAtten_mdB / 1000d;
            set
            {
                if (1d * Struct.minTxAtten_mdB / 1000d != value)
                {
                    // The cast truncates and drops fractions below 0.001 dB; values outside 0 to
                    // 65.535 dB do not fit a ushort.
                    Struct.minTxAtten_mdB = (ushort)(value * 1000d);
                    PropertyChanged(nameof(MinTxAtten_dB));
                }
            }
        }

        public double MaxTxAtten_dB
        {
            get => 1d * Struct.maxTxAtten_mdB / 1000d;
            set
            {
                if (1d * Struct.maxTxAtten_mdB / 1000d != value)
                {
                    Struct.maxTxAtten_mdB = (ushort)(value * 1000d);
                    PropertyChanged(nameof(MaxTxAtten_dB));
                }
            }
        }

        public BoundsMode BoundsMode
        {
            get => _boundsMode;
            set
            {
                if (_boundsMode != value)
                {
                    _boundsMode = value;
                    if (BoundsMode.Auto == value)
                    {
                        AssignMinMax();
                    }
                    PropertyChanged(nameof(BoundsMode));
                }
            }
        }

        /// <summary>
        /// Recomputes bounds only in Auto mode: from the one enabled table, or from the union of
        /// both when both are enabled.
        /// </summary>
        private void AssignMinMax()
        {
            if (BoundsMode.Auto != BoundsMode)
            {
                return;
            }
            FfhUploadViewModel active = null;
            if (null != TableA.Selection && TableA.Enabled && !TableB.Enabled)
            {
                active = TableA;
            }
            else if (null != TableB.Selection && !TableA.Enabled && TableB.Enabled)
            {
                active = TableB;
            }
            if (null != active)
            {
                MaxOperatingFrequency_Hz = active.Selection.MaxCarrierFrequency_Hz;
                MinOperatingFrequency_Hz = active.Selection.MinCarrierFrequency_Hz;
                if (!GainSetupByPin)
                {
                    MaxTxAtten_dB = active.Selection.MaxTxAttenuation_dB;
                    MinTxAtten_dB = active.Selection.MinTxAttenuation_dB;
                    MaxRxGainIndex = active.Selection.MaxRxGainIndex;
                    MinRxGainIndex = active.Selection.MinRxGainIndex;
                }
            }
            else if (null != TableA.Selection && null != TableB.Selection && TableA.Enabled && TableB.Enabled)
            {
                MaxOperatingFrequency_Hz = Math.Max(TableA.Selection.MaxCarrierFrequency_Hz, TableB.Selection.MaxCarrierFrequency_Hz);
                MinOperatingFrequency_Hz = Math.Min(TableA.Selection.MinCarrierFrequency_Hz, TableB.Selection.MinCarrierFrequency_Hz);
                if (!GainSetupByPin)
                {
                    MaxTxAtten_dB = Math.Max(TableA.Selection.MaxTxAttenuation_dB, TableB.Selection.MaxTxAttenuation_dB);
                    MinTxAtten_dB = Math.Min(TableA.Selection.MinTxAttenuation_dB, TableB.Selection.MinTxAttenuation_dB);
                    MaxRxGainIndex = Math.Max(TableA.Selection.MaxRxGainIndex, TableB.Selection.MaxRxGainIndex);
                    MinRxGainIndex = Math.Min(TableA.Selection.MinRxGainIndex, TableB.Selection.MinRxGainIndex);
                }
            }
            // With gain set by pins, attenuation and gain bounds come from the enabled channels'
            // pin tables, overriding the table-derived values.
            if (GainSetupByPin)
            {
                MaxTxAtten_dB = Math.Max(GainSetupByPinModel1.Enabled ? GainSetupByPinModel1.TxAttenTable.Max() : 0d,
                    GainSetupByPinModel2.Enabled ? GainSetupByPinModel2.TxAttenTable.Max() : 0d);
                // double.MaxValue and byte.MaxValue make a disabled channel neutral in Min, as 0
                // does in Max.
                MinTxAtten_dB = Math.Min(GainSetupByPinModel1.Enabled ? GainSetupByPinModel1.TxAttenTable.Min() : double.MaxValue,
                    GainSetupByPinModel2.Enabled ? GainSetupByPinModel2.TxAttenTable.Min() : double.MaxValue);
                MaxRxGainIndex = Math.Max(GainSetupByPinModel1.Enabled ? GainSetupByPinModel1.RxGainTable.Max() : (byte)0,
                    GainSetupByPinModel2.Enabled ? GainSetupByPinModel2.RxGainTable.Max() : (byte)0);
                MinRxGainIndex = Math.Min(GainSetupByPinModel1.Enabled ? GainSetupByPinModel1.RxGainTable.Min() : byte.MaxValue,
                    GainSetupByPinModel2.Enabled ? GainSetupByPinModel2.RxGainTable.Min() : byte.MaxValue);
            }
        }

        private void UpdateExecutedSequence()
        {
            // The preview runs for the longest of all tables and pin sequences, and never fewer
            // than 20 cycles.
            int tableLength = System.Linq.Enumerable.Max(new int[] { TableA.Length, TableB.Length, TableIndexByPin.TableIndices.Length, TableSelectByPin.Switches.Length, GainSetupByPinModel1.TableIndices.Length, GainSetupByPinModel2.TableIndices.Length, 20 });
            bool eitherChanged = false;
            List<string[]> newOne = buildSequence(tableLength, 1);
            if (null == ExecutedSequence1 || !System.Linq.Enumerable.SequenceEqual(newOne, ExecutedSequence1))
            {
                ExecutedSequence1 = newOne;
                eitherChanged = true;
            }
            if (DualHopEnabled)
            {
                newOne = buildSequence(tableLength, 2);
                if (null == ExecutedSequence2 || !System.Linq.Enumerable.SequenceEqual(newOne, ExecutedSequence2))
                {
                    ExecutedSequence2 = newOne;
                    eitherChanged = true;
                }
            }
            else
            {
                // Without dual hop both channels share one sequence, so only channel 1 is built.
                ExecutedSequence2 = ExecutedSequence1;
            }
            if (eitherChanged)
            {
                // Only the first sequence is announced; listeners are expected to read both on
                // this one notification.
                PropertyChanged(nameof(ExecutedSequence1));
            }
        }

        private List<string[]> buildSequence(int maxExecution, int channelIndex)
        {
            string tableIndexBits = string.Empty;
            string carrierFreqHz = string.Empty;
            string gainAEntry = "N/A";
            string gainBEntry = "N/A";
            string gainA = string.Empty;
            string gainB = string.Empty;
            string attenA = string.Empty;
            string attenB = string.Empty;
            List<string[]> retVal = new List<string[]> { };
            FfhUploadViewModel currTable = TableA.Enabled ? TableA : TableB;
            FhTableSelectByPinModel schedule = TableSelectByPin;
            FfhUploadViewModel tableToSelect = null;
            // In dual-hop mode each table holds both hop groups: rows 0..n/2-1 drive the first,
            // rows n/2..n-1 the second, so a 10-row table gives 5 hop positions.
            int tableLength = DualHopEnabled ? currTable.Length / 2 : currTable.Length;
            if (0 == tableLength)
            {
                return retVal;
            }
            bool pinTableIndex = TableIndexByPin.Enabled && 0 != TableIndexByPin.TableIndices.Length; // Overrides auto scanning
            int currIndex = -1;
            for (int cycle = 0; cycle < maxExecution; cycle++)
            {
                if (pinTableIndex)
                {
                    currIndex = (int)TableIndexByPin.TableIndices[cycle % TableIndexByPin.TableIndices.Length];
                }
                else // TableIndexByPin not enabled
                {
                    currIndex++;
                    // At the end of a table the scan wraps to 0, and under SPI control it moves to
                    // the other table only if that table is enabled.
                    if (tableLength == currIndex)
                    {
                        currIndex = 0;
                        if (adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG == TableIndexCtrl)
                        {
                            tableToSelect = currTable.Equals(TableA) ? TableB : TableA;
                            if (tableToSelect.Enabled)
                            {
                                currTable = tableToSelect;
                            }
                        }
                    }
                }
                if (schedule.Enabled)
                {
                    int table = (int)schedule.Switches[cycle % schedule.Switches.Length];
                    tableToSelect = 0 == table ? TableA : TableB;
                    // The index restarts at 0 only on an actual switch and only when it is
                    // auto-scanning; pin-driven indices are kept across the switch.
                    if (!tableToSelect.Equals(currTable))
                    {
                        currTable = tableToSelect;
                        if (!pinTableIndex)
                        {
                            currIndex = 0;
                        }
                    }
                }
                // Wraps the index even when it comes from pins, so a pin value of 6 on a
                // 5-position table selects position 1.
                currIndex %= tableLength;
                if (pinTableIndex)
                {
                    // Pin-driven indices are shown as binary padded to the pin count; index 3 with
                    // 3 pins shows as "011".
                    tableIndexBits = Convert.ToString(currIndex, 2).PadLeft(TableIndexByPin.NumberOfMandatoryPins, '0');
                }
                else
                {
                    tableIndexBits = currIndex.ToString();
                }

                int tableIndex = currIndex;
                if (DualHopEnabled && 2 == channelIndex)
                {
                    // Channel 2 reads the second half of the table in dual-hop mode; with a 10-row
                    // table, position 3 maps to row 8.
                    tableIndex += tableLength;
                }
                // A table with no rows gives no preview row for this cycle, so the result can have
                // fewer than maxExecution rows.
                if (0 >= currTable.Length)
                {
                    continue;
                }

                HopFrameViewModel frame = currTable.Selection?.Frames[tableIndex % currTable.Length];
                carrierFreqHz = frame?.CarrierFrequency_Hz.ToString() ?? string.Empty;
                if (GainSetupByPinModel1.Enabled && 0 < GainSetupByPinModel1.TableIndices.Length)
                {
                    int setupIndex1 = (int)GainSetupByPinModel1.TableIndices[cycle % GainSetupByPinModel1.TableIndices.Length];
                    // When channel 2 has no pin indices it mirrors channel 1's index and pin
                    // count.
                    int setupIndex2 = 0 != GainSetupByPinModel2.TableIndices.Length ? (int)GainSetupByPinModel2.TableIndices[cycle % GainSetupByPinModel2.TableIndices.Length] : setupIndex1;
                    gainAEntry = Convert.ToString(setupIndex1, 2).PadLeft(GainSetupByPinModel1.NumberOfMandatoryPins, '0');
                    gainBEntry = Convert.ToString(setupIndex2, 2).PadLeft(0 != GainSetupByPinModel2.TableIndices.Length ? GainSetupByPinModel2.NumberOfMandatoryPins : GainSetupByPinModel1.NumberOfMandatoryPins, '0');

                    int size = GainSetupByPinModel1.RxGainTable.Length;
                    int size2 = GainSetupByPinModel2.RxGainTable.Length;
                    if (GainSetupByPinModel1.Enabled && 0 < size)
                    {
                        // Adding size before the modulo keeps the index within the table even if
                        // the pin index exceeds it.
                        gainA = GainSetupByPinModel1.RxGainTable[((setupIndex1 + size) % size)].ToString();
                        gainB = gainA;
                    }
                    if (GainSetupByPinModel2.Enabled && 0 < size2)
                    {
                        gainB = GainSetupByPinModel2.RxGainTable[((setupIndex2 + size2) % size2)].ToString();
                    }

                    size = GainSetupByPinModel1.TxAttenTable.Length;
                    size2 = GainSetupByPinModel2.TxAttenTable.Length;
                    if (GainSetupByPinModel1.Enabled && 0 < size)
                    {
                        attenA = GainSetupByPinModel1.TxAttenTable[((setupIndex1 + size) % size)].ToString();
                        attenB = attenA;
                    }
                    if (GainSetupByPinModel2.Enabled && 0 < size2)
                    {
                        attenB = GainSetupByPinModel2.TxAttenTable[((setupIndex2 + size2) % size2)].ToString();
                    }
                }
                else
                {
                    gainA = (currTable.Selection?.Frames[tableIndex % currTable.Length].Rx1GainIndex.ToString() ?? string.Empty);
                    gainB = (currTable.Selection?.Frames[tableIndex % currTable.Length].Rx2GainIndex.ToString() ?? string.Empty);
                    attenA = (currTable.Selection?.Frames[tableIndex % currTable.Length].Tx1Attenuation_dB.ToString() ?? string.Empty);
                    attenB = (currTable.Selection?.Frames[tableIndex % currTable.Length].Tx2Attenuation_dB.ToString() ?? string.Empty);
                }

                string tableName = currTable.Equals(TableA) ? "A" : "B";
                if (DualHopEnabled)
                {
                    tableName += tableIndex < tableLength ? "1" : "2";
                }
                retVal.Add(new string[] { tableName, tableIndexBits, carrierFreqHz, gainAEntry, gainA, attenA,
                    gainBEntry, gainB, attenB });
            }
            return retVal;
        }

        public void NotifyPropertyChanged(FhTableIndexByPinModel model, string propertyName)
        {
            if (nameof(FhTableIndexByPinModel.Enabled) == propertyName
                || nameof(FhTableIndexByPinModel.NumberOfMandatoryPins) == propertyName
                || nameof(FhTableIndexByPinModel.TableIndices) == propertyName)
            {
                UpdateExecutedSequence();
            }
        }

        /// <summary>
        /// Any table change refreshes the preview; only a new selection rechecks row counts and
        /// bounds.
        /// </summary>
        public void NotifyPropertyChanged(FfhUploadViewModel model, string propertyName)
        {
            if (nameof(FfhUploadViewModel.Selection) == propertyName)
            {
                VerifyNumberOfRows();
                AssignMinMax();
            }
            UpdateExecutedSequence();
        }

        public void NotifyPropertyChanged(FhGainSetupByPinModel model, string propertyName)
        {
            if (nameof(FhGainSetupByPinModel.Enabled) == propertyName
                || nameof(FhGainSetupByPinModel.NumberOfMandatoryPins) == propertyName
                || nameof(FhGainSetupByPinModel.RxGainTable) == propertyName
                || nameof(FhGainSetupByPinModel.TxAttenTable) == propertyName
                || nameof(FhGainSetupByPinModel.TableIndices) == propertyName)
            {
                UpdateExecutedSequence();
            }
        }

        public void NotifyPropertyChanged(RxGainIndexViewModel model, string propertyName)
        {
            if (nameof(RxGainIndexViewModel.Selection) == propertyName)
            {
                AssignMinMax();
            }
        }

        public void NotifyPropertyChanged(TxAttenIndexViewModel model, string propertyName)
        {
            if (nameof(TxAttenIndexViewModel.Selection) == propertyName)
            {
                AssignMinMax();
            }
        }

        public void NotifyPropertyChanged(FhTableSelectByPinModel model, string propertyName)
        {
            if (nameof(FhTableSelectByPinModel.Switches) == propertyName)
            {
                UpdateExecutedSequence();
            }
        }

        public void NotifyPropertyChanged(TableSwitchPinModel model, string propertyName)
        {
            if (nameof(TableSwitchPinModel.Enabled) == propertyName)
            {
                UpdateExecutedSequence();
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(NavassaDeviceModel.Channels) == propertyName)
            {
                UpdateExecutedSequence();
            }
        }
    }
}
