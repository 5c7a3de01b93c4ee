/*
 * Holds the monitor mode and system power saving settings for the device. Most values live
 * directly in one adrv9001 configuration struct, and each raises a named change notification. The
 * constructor builds three child models that take the "MonitorMode" settings prefix, plus two GPIO
 * pin models. It subscribes to the device model and to the power savings pin, so MayEnable is
 * recomputed when the setup or the assigned pin changes. ArmState drives the two pins' output
 * levels, PowerDownMode decides whether the power savings pin is enabled, and turning
 * FastBufferReadEnable off rewrites Channel 1's Rx SSI interface rate.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.ViewModels.MonitorMode;
using System;

namespace Navassa.Periplous.Models.MonitorMode
{
    public class MonitorModeModel : AbstractModel<MonitorModeModel>,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<SystemPowerSavingsPin>
    {
        public const string POWER_DOWN_MODE = "PowerDownMode";
        /// <summary>
        /// Starts false because the constructor never evaluates getMayEnable; it changes only when
        /// one of the two subscribed notifications arrives.
        /// </summary>
        bool _mayEnable;
        public const string ARM_STATE = "ArmState";
        public const string DETECTION_FIRST = "DetectionFirst";
        public const string DETECTION_MODE = "DetectionMode";
        public const string DETECTION_TIME_US = "DetectionTime_us";
        /// <summary>
        /// Kept outside Struct, unlike most settings here; the FastBufferReadEnable setter gives it
        /// a side effect on Channel 1.
        /// </summary>
        bool _fastBufferReadEnable;
        public const string EXTERNAL_PLL_ENABLE = "ExternalPllEnable";
        public const string INITIAL_BATTERY_SAVER_DELAY_US = "InitialBatterySaverDelay_us";
        public const string SLEEP_TIME_US = "SleepTime_us";

        public RssiConfigModel RssiConfig { get; }
        public SyncVectorModel SyncVectors { get; }
        public DmrPdCalibrationViewModel PathDelay { get; }
        public SystemPowerSavingsPin PowerSavingsPin { get; }
        public MonitorModeWakeupPin MonitorModePin { get; }
        /// <summary>
        /// Backing store for most properties below: their getters read its fields and their setters
        /// write them directly, with no local copy.
        /// </summary>
        public adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t Struct { get; }
        protected override string SettingsPrefix { get; }
        NavassaDeviceModel deviceModel { get; }
        Func<bool> getMayEnable { get; }

        public MonitorModeModel(NavassaPeriplous plugin, NavassaDeviceModel _deviceModel, NavassaDigitalGpioReservationsModel model)
        {
            deviceModel = _deviceModel;
            // Children build their own prefixes from this one, e.g. RssiConfigModel turns
            // "MonitorMode" into "MonitorMode.Rssi".
            SettingsPrefix = "MonitorMode";
            Struct = new adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t();

            RssiConfig = new RssiConfigModel(SettingsPrefix);
            SyncVectors = new SyncVectorModel(SettingsPrefix);
            PathDelay = new DmrPdCalibrationViewModel(plugin, deviceModel, SettingsPrefix);

            PowerSavingsPin = new SystemPowerSavingsPin(plugin, model, "SystemPowerSavings");
            MonitorModePin = new MonitorModeWakeupPin(plugin, model, "MonitorModeWakeup");

            // True only when the setup is DMR and the power savings pin has a GPIO assigned;
            // PowerSavingsPin is read each time the lambda runs, not when it is created.
            getMayEnable = () => { return deviceModel.Setup == Setups.DMR && PowerSavingsPin.Pin != DortaTor.EvalClient.Adrv9001.adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED; };

            // These two subscriptions route Setup and Pin changes to the two NotifyPropertyChanged
            // overloads below.
            deviceModel.AddSubscriber(this);
            PowerSavingsPin.AddSubscriber(this);

            AddChild(PowerSavingsPin);
            AddChild(RssiConfig);
            AddChild(SyncVectors);
            AddChild(PathDelay);
            AddChild(MonitorModePin);
        }
        public adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e PowerDownMode
        {
            get { return Struct.powerDownMode; }
            set
            {
                // Runs on every set, even when the mode is unchanged: the pin is enabled for any
                // mode other than the enum value 0 and disabled for 0.
                PowerSavingsPin.Enabled = (value != (adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e)0);

                if (Struct.powerDownMode != value)
                {
                    Struct.powerDownMode = value;
                    PropertyChanged(POWER_DOWN_MODE);
                }
            }
        }

        [TaxidiIgnore]
        public bool MayEnable
        {
            get { return _mayEnable; }
            set
            {
                // Clearing MayEnable forces MonitorModePin off, but setting it true leaves the
                // pin's enabled state as it was.
                if (_mayEnable != value)
                {
                    _mayEnable = value;

                    if (!MayEnable)
                    {
                        MonitorModePin.Enabled = false;
                    }

                    PropertyChanged(nameof(MayEnable));
                }
            }
        }

        /// <summary>
        /// Only Setup changes matter here; every other device property name is ignored.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.Setup):
                    MayEnable = getMayEnable();
                    break;
            };
        }


        /// <summary>
        /// Reassigning the power savings GPIO can flip MayEnable, e.g. setting Pin to
        /// ADRV9001_GPIO_UNASSIGNED in the DMR setup makes it false and disables MonitorModePin.
        /// </summary>
        public void NotifyPropertyChanged(SystemPowerSavingsPin model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(SystemPowerSavingsPin.Pin):
                    MayEnable = getMayEnable();
                    break;
            }
        }

        [TaxidiIgnore]
        public ArmState ArmState
        {
            get { return _armState; }
            set
            {
                if (_armState != value)
                {
                    _armState = value;

                    // Pins are driven only on a real state change: NOT_MONITORING drives both low,
                    // MONITORING raises the power savings pin and keeps the wakeup pin low, and
                    // DETECTED raises the wakeup pin while leaving the power savings pin at its
                    // current level.
                    switch (value)
                    {
                        case ArmState.NOT_MONITORING:
                            PowerSavingsPin.ViewModel.Level = GpioPinState.PIN_LOW;
                            MonitorModePin.ViewModel.Level = GpioPinState.PIN_LOW;
                            break;
                        case ArmState.MONITORING:
                            PowerSavingsPin.ViewModel.Level = GpioPinState.PIN_HIGH;
                            MonitorModePin.ViewModel.Level = GpioPinState.PIN_LOW;
                            break;
                        case ArmState.DETECTED:
                            MonitorModePin.ViewModel.Level = GpioPinState.PIN_HIGH;
                            break;
                    }

                    PropertyChanged(ARM_STATE);
                }
            }
        }
        /// <summary>
        /// Starts at the enum's default value, so assigning that value first raises no notification
        /// and drives no pins.
        /// </summary>
        ArmState _armState { get; set; }

        /// <summary>
        /// The Struct-backed setters here follow one pattern: write the field and notify under the
        /// matching constant only when the value differs, so repeated sets are silent.
        /// </summary>
        public byte DetectionFirst
        {
            get { return Struct.detectionFirst; }
            set
            {
                if (Struct.detectionFirst != value)
                {
                    Struct.detectionFirst = value;
                    PropertyChanged(DETECTION_FIRST);
                }
            }
        }

        public adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e DetectionMode
        {
            get { return Struct.detectionMode; }
            set
            {
                if (Struct.detectionMode != value)
                {
                    Struct.detectionMode = value;
                    PropertyChanged(DETECTION_MODE);
                }
            }
        }

        public uint DetectionTime_us
        {
            get { return Struct.detectionTime_us; }
            set
            {
                if (Struct.detectionTime_us != value)
                {
                    Struct.detectionTime_us = value;
                    PropertyChanged(DETECTION_TIME_US);
                }
            }
        }

        /// <summary>
        /// Starts at 1 and is kept outside Struct, with the same notify-on-change rule.
        /// </summary>
        private uint _monitorModeSyncRatio = 1;
        /// <summary>Ratio handed to the monitor mode sync feature of the profile.</summary>
        public uint MonitorModeSyncRatio
        {
            get => _monitorModeSyncRatio;
            set { if (_monitorModeSyncRatio != value) { _monitorModeSyncRatio = value; PropertyChanged(nameof(MonitorModeSyncRatio)); } }
        }

        public bool FastBufferReadEnable
        {
            get { return _fastBufferReadEnable; }
            set
            {
                if (_fastBufferReadEnable != value)
                {
                    _fastBufferReadEnable = value;

                    // Turning fast buffer read off resets Channel 1's Rx SSI interface rate to
                    // that port's dataport sample rate cast to uint; turning it on leaves the rate
                    // untouched.
                    if (!_fastBufferReadEnable)
                    {
                        deviceModel.Channel1.RxPort.SsiInterfaceRate_Hz = (uint)deviceModel.Channel1.RxPort.DataportSampleRate_Hz;
                    }


                    PropertyChanged(nameof(FastBufferReadEnable));
                }
            }
        }

        public bool ExternalPllEnable
        {
            get { return Struct.externalPllEnable; }
            set
            {
                if (Struct.externalPllEnable != value)
                {
                    Struct.externalPllEnable = value;
                    PropertyChanged(EXTERNAL_PLL_ENABLE);
                }
            }
        }

        /// <summary>
        /// Any uint is accepted; no range check is made here.
        /// </summary>
        public uint InitialBatterySaverDelay_us
        {
            get { return Struct.initialBatterySaverDelay_us; }
            set
            {
                if (Struct.initialBatterySaverDelay_us != value)
                {
                    Struct.initialBatterySaverDelay_us = value;
                    PropertyChanged(INITIAL_BATTERY_SAVER_DELAY_US);
                }
            }
        }

        public uint SleepTime_us
        {
            get { return Struct.sleepTime_us; }
            set
            {
                if (Struct.sleepTime_us != value)
                {
                    Struct.sleepTime_us = value;
                    PropertyChanged(SLEEP_TIME_US);
                }
            }
        }

        /// <summary>
        /// The change check goes through the getter, which reads the same Struct field the setter
        /// writes.
        /// </summary>
        public bool BbicWakeupLevelEnable
        {
            get { return Struct.bbicWakeupLevelEnable; }
            set
            {
                if (BbicWakeupLevelEnable != value)
                {
                    Struct.bbicWakeupLevelEnable = value;
                    PropertyChanged(nameof(BbicWakeupLevelEnable));
                }
            }
        }
    }
}
