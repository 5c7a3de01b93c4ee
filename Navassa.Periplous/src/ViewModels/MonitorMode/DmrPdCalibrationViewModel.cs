/*
 * Tracks whether the DMR PD calibration controls may be used, and whether the input delay is
 * measured by calibration or reused from a stored setting. It subscribes to the device model and
 * to channel 1's Rx port, and recomputes its state when one of the relevant properties changes.
 * MayEnable is only recomputed from these notifications, so it stays false until the first one
 * arrives.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

using System;

using System.Linq;

namespace Navassa.Periplous.ViewModels.MonitorMode
{
    /// <summary>
    /// Used for DMR PD Input Delay and Calibrator
    /// </summary>
    public class DmrPdCalibrationViewModel : AbstractModel<DmrPdCalibrationViewModel>,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<PortModel>
    {
        protected override string SettingsPrefix { get; }
        private bool _mayEnable;
        private RunCal _runCal;        
        private uint _delay;
        NavassaPeriplous plugin { get; }
        NavassaDeviceModel deviceModel { get; }

        public DmrPdCalibrationViewModel( NavassaPeriplous _plugin, NavassaDeviceModel _deviceModel, string parentPrefix)
        {
            // Child prefix under the parent's settings prefix.
            this.SettingsPrefix = parentPrefix + ".DmrPdCalibration";
            this.plugin = _plugin;
            this.deviceModel = _deviceModel;
            // Calibration is the starting mode until a stored delay for the current device hash is
            // found.
            this.RunCal = RunCal.RUN_CAL;
            deviceModel.AddSubscriber(this);
            // Only channel 1's Rx port is watched, so the enable check never follows any other
            // port.
            deviceModel.Channel1.RxPort.AddSubscriber(this);
        }


        /// <summary>
        /// Raises a change notification only when the value actually changes, like Delay and RunCal
        /// below.
        /// </summary>
        public bool MayEnable
        {
            get => _mayEnable;
            set
            {
                if(_mayEnable != value)
                {
                    _mayEnable = value;
                    PropertyChanged();
                }
            }
        }

        public RunCal RunCal
        {
            get => _runCal;
            set
            {
                if (_runCal != value)
                {
                    _runCal = value;
                    PropertyChanged();
                }
            }
        }

        public uint Delay
        {
            get => _delay;
            set
            {
                if (_delay != value)
                {
                    _delay = value;
                    PropertyChanged();
                }
            }
        }
        void syncMayEnable()
        {
            // True only for setup 0 with an Rx signal type of FrequencyDeviation and a sample rate
            // of exactly 24000 Hz. Any other combination disables the controls.
            MayEnable =
                0 == deviceModel.Setup &&
                ViewModels.DeviceConfigTab.RxChannelSignalTypes.FrequencyDeviation == deviceModel.Channel1.RxPort.SignalType &&
                24000 == deviceModel.Channel1.RxPort.DataportSampleRate_Hz
            ;
        }
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch(propertyName)
            {
                case nameof(NavassaDeviceModel.Setup):
                    syncMayEnable();
                    break;
                case nameof(NavassaDeviceModel.Hash):// DMR Input Delay is retained from call to call as long as deviceModel.Hash is constant.
                    // The stored delay is looked up under the device model's DmrPathDelaySetting
                    // key.
                    string settingString = plugin.UserSettings.ReadSetting(deviceModel.DmrPathDelaySetting);
                    if(!String.IsNullOrWhiteSpace(settingString))
                    {
                        // A non-blank value that fails to parse as a uint leaves both Delay and
                        // RunCal unchanged.
                        if(uint.TryParse(settingString, out uint d))
                        {
                            Delay = d;
                            RunCal = RunCal.INPUT_DELAY;
                        }
                    }
                    else
                    {
                        // With no stored value the delay has to be measured, so calibration mode
                        // is restored.
                        RunCal = RunCal.RUN_CAL;
                    }
                    break;
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(RxPortModelBase.SignalType):
                // nameof gives just "DataportSampleRate_Hz", so this matches that property name
                // from any port this view model is subscribed to.
                case nameof(model.DataportSampleRate_Hz):
                    syncMayEnable();
                    break;
            }//end switch
        }
    }//end class
}//end namespace
