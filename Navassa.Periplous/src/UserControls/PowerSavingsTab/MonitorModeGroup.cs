/*
 * Binds the monitor-mode part of a device model to the controls the designer lays out: three
 * millisecond text boxes, two check boxes, a detection-mode combo box and a nested sync-vector
 * group. SetModel builds one getter/setter transaction pair per setting. Each setter is hooked to
 * a control event, so an edit writes into the model. The getters re-run from the
 * NotifyPropertyChanged overloads when the monitor-mode model or a related model changes. The
 * detection-mode getter also chooses which modes the combo box offers, so the calibration, port
 * and gain models that choice reads are subscribed as well.
 */
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.MonitorMode;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels.MonitorMode;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Argo.Models;

namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
    public partial class MonitorModeGroup : UserControl,
        IModelSubscriber<MonitorModeModel>,
        IModelSubscriber<MonitorModeWakeupPin>,
        IModelSubscriber<DmrPdCalibrationViewModel>,
        IModelSubscriber<PortModel>,
        IModelSubscriber<InterfaceGainModel>
    {
        protected BoundedTextBoxGetterTransaction<byte> DetectionFirstGet { get; set; }
        protected BoundedTextBoxSetterTransaction<byte> DetectionFirstSet { get; set; }

        protected ComboBoxEnumGetterTransaction<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>
            DetectionModeGet { get; set; }

        protected ComboBoxEnumSetterTransaction<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>
            DetectionModeSet { get; set; }

        protected BoundedTextBoxGetterTransaction<double> DetectionTimeGet { get; set; }
        protected BoundedTextBoxSetterTransaction<double> DetectionTimeSet { get; set; }

        protected CheckBoxGetterTransaction ExternalPllEnableGet { get; set; }
        protected CheckBoxSetterTransaction ExternalPllEnableSet { get; set; }

        protected CheckBoxGetterTransaction BbicWakeupEnableGet { get; set; }
        protected CheckBoxSetterTransaction BbicWakeupEnableSet { get; set; }

        protected BoundedTextBoxGetterTransaction<double> BatterySaverDelayGet { get; set; }
        protected BoundedTextBoxSetterTransaction<double> BatterySaverDelaySet { get; set; }

        protected BoundedTextBoxGetterTransaction<double> SleepTimeGet { get; set; }
        protected BoundedTextBoxSetterTransaction<double> SleepTimeSet { get; set; }


        public MonitorModeGroup()
        {
            InitializeComponent();
            this.externalPllEnableBox.Enabled = false;
            // Bounds are in milliseconds, because the getters divide the microsecond model values
            // by 1000. A step of 0.001 ms is one microsecond, the finest value the integer
            // microsecond field can hold.
            this.initialBatterySaverTextbox.BoundsAndStepSize(0, 10000, 0.001);
            // Detection and sleep times step in whole milliseconds from 10 to 10000, which is
            // 10000 to 10000000 us once written to the model.
            this.detectionTimeTextbox.BoundsAndStepSize(10, 10000, 1);
            this.sleepTimeTextbox.BoundsAndStepSize(10, 10000, 1);
        }

        /// <summary>
        /// Expects DeviceModel with MonitorMode and Channel1.RxPort set. Only channel 1's Rx port
        /// is read when choosing the detection-mode options.
        /// </summary>
        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            var monitorModeModel = DeviceModel.MonitorMode;

            this.vectorConfigGroup1.SetModel(monitorModeModel.SyncVectors);

            var rx1PortModel = DeviceModel.Channel1.RxPort;

            // Choice list offered when the conditions for sync detection are not all met.
            var rssiOnly = new[]
            {
                new EnumViewModel<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>()
                    {Enum = adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI, Label = "RSSI"},
            };

            // Full choice list, offered only when every condition in the options lambda below
            // holds.
            var both = new[]
            {
                new EnumViewModel<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>()
                    {Enum = adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_RSSI, Label = "RSSI"},
                new EnumViewModel<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>()
                    {Enum = adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e.ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_SYNC, Label = "Sync"},
            };

            // Each Get refreshes the combo box. It enables the sync-vector group only while the
            // model's mode is Sync. The options lambda offers both modes only if path-delay
            // calibration may be enabled, the power-down mode is CLKPLL, the Rx1 ADC is the HP
            // type and the Rx1 interface gain is 0 dB. For example, a non-zero gain leaves only
            // RSSI.
            DetectionModeGet =
                new ComboBoxEnumGetterTransaction<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>(
                    this.detectionModeBox,
                    () =>
                    {
                        vectorConfigGroup1.Enabled = adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e
                                                         .ADRV9001_POWERSAVINGANDMONITORMODE_MONITOR_DETECTION_MODE_SYNC == monitorModeModel.DetectionMode;
                        return monitorModeModel.DetectionMode;
                    },
                    x => monitorModeModel.DetectionMode = x,
                    () => monitorModeModel.PathDelay.MayEnable &&
                          adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e
                              .ADRV9001_POWERSAVINGANDMONITORMODE_SYSTEM_MODE_CLKPLL == monitorModeModel.PowerDownMode &&
                          adrv9001_AdcType_e.ADRV9001_ADC_HP == rx1PortModel.AdcOptimization &&
                          adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_0_DB == rx1PortModel.InterfaceGain.Gain_dB ? both : rssiOnly,
                    monitorModeModel.PrefixedProperty("DetectionMode"));

            DetectionModeSet =
                new ComboBoxEnumSetterTransaction<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>(
                    x => monitorModeModel.DetectionMode = x, monitorModeModel.PrefixedProperty("DetectionMode"));

            // Any change of selection in the combo box is written straight to the model.
            this.detectionModeBox.SelectedValueChanged += DetectionModeSet.Set;

            // The model holds microseconds and the box shows milliseconds. The setter multiplies
            // by 1000 and truncates to uint, so 25 ms is stored as 25000 us.
            DetectionTimeGet = new BoundedTextBoxGetterTransaction<double>(this.detectionTimeTextbox,
                () => monitorModeModel.DetectionTime_us / 1000,
                monitorModeModel.PrefixedProperty("DetectionTime_us"));
            DetectionTimeSet = new BoundedTextBoxSetterTransaction<double>(x =>
                    monitorModeModel.DetectionTime_us = (uint) (x * 1000),
                monitorModeModel.PrefixedProperty("DetectionTime_us"));

            // The model is written only when the box raises Submit, not on each keystroke.
            this.detectionTimeTextbox.Submit += DetectionTimeSet.Set;

            // Dividing by 1000.0 keeps fractions of a millisecond, so 1500 us shows as 1.5 ms,
            // which fits the 0.001 ms step set in the constructor.
            BatterySaverDelayGet = new BoundedTextBoxGetterTransaction<double>(this.initialBatterySaverTextbox,
                () => monitorModeModel.InitialBatterySaverDelay_us / 1000.0,
                monitorModeModel.PrefixedProperty("InitialBatterySaverDelay_us"));
            // Truncation drops anything finer than a microsecond: 2.0005 ms gives 2000 us.
            BatterySaverDelaySet = new BoundedTextBoxSetterTransaction<double>(x =>
                    monitorModeModel.InitialBatterySaverDelay_us = (uint) (x * 1000),
                monitorModeModel.PrefixedProperty("InitialBatterySaverDelay_us"));

            this.initialBatterySaverTextbox.Submit += BatterySaverDelaySet.Set;

            SleepTimeGet = new BoundedTextBoxGetterTransaction<double>(this.sleepTimeTextbox,
                () => monitorModeModel.SleepTime_us / 1000,
                monitorModeModel.PrefixedProperty("SleepTime_us"));
            SleepTimeSet = new BoundedTextBoxSetterTransaction<double>(x => monitorModeModel.SleepTime_us = (uint) (x * 1000),
                monitorModeModel.PrefixedProperty("SleepTime_us"));

            this.sleepTimeTextbox.Submit += SleepTimeSet.Set;

            // Bound like the other settings even though the constructor disables this check box.
            ExternalPllEnableGet = new CheckBoxGetterTransaction(this.externalPllEnableBox,
                () => monitorModeModel.ExternalPllEnable,
                monitorModeModel.PrefixedProperty("ExternalPllEnable"));

            ExternalPllEnableSet = new CheckBoxSetterTransaction(x => monitorModeModel.ExternalPllEnable = x,
                monitorModeModel.PrefixedProperty("ExternalPllEnable"));

            // CheckedChanged fires on any change of Checked, including one made while the getter
            // shows a model value.
            this.externalPllEnableBox.CheckedChanged += ExternalPllEnableSet.Set;

            BbicWakeupEnableGet = new CheckBoxGetterTransaction(this.bbicWakeupLevelBox,
                () => monitorModeModel.BbicWakeupLevelEnable,
                monitorModeModel.PrefixedProperty("BbicWakeupLevelEnable"));

            BbicWakeupEnableSet = new CheckBoxSetterTransaction(x => monitorModeModel.BbicWakeupLevelEnable = x,
                monitorModeModel.PrefixedProperty("BbicWakeupLevelEnable"));

            this.bbicWakeupLevelBox.CheckedChanged += BbicWakeupEnableSet.Set;

            // Subscriptions come after every transaction is built, so a notification arriving from
            // here on finds the getters set. Each subscribed model matches one
            // NotifyPropertyChanged overload below.
            monitorModeModel.AddSubscriber(this);
            monitorModeModel.MonitorModePin.AddSubscriber(this);
            monitorModeModel.PathDelay.AddSubscriber(this);
            rx1PortModel.AddSubscriber(this);
            rx1PortModel.InterfaceGain.AddSubscriber(this);
        }

        /// <summary>
        /// Refreshes only the control whose property changed. Names with no case are ignored, and
        /// the null-conditional calls do nothing before SetModel has run.
        /// </summary>
        public void NotifyPropertyChanged(MonitorModeModel model, string propertyName)
        {
            switch (propertyName)
            {
                // PowerDownMode has no control of its own here. It shares the detection-mode
                // refresh because the options lambda reads it.
                case nameof(MonitorModeModel.PowerDownMode):
                case nameof(MonitorModeModel.DetectionMode):
                    DetectionModeGet?.Get();
                    break;
                case nameof(MonitorModeModel.DetectionFirst):
                    DetectionFirstGet?.Get();
                    break;
                case nameof(MonitorModeModel.DetectionTime_us):
                    DetectionTimeGet?.Get();
                    break;
                case nameof(MonitorModeModel.ExternalPllEnable):
                    ExternalPllEnableGet?.Get();
                    break;
                case nameof(MonitorModeModel.BbicWakeupLevelEnable):
                    BbicWakeupEnableGet?.Get();
                    break;
                case nameof(MonitorModeModel.InitialBatterySaverDelay_us):
                    BatterySaverDelayGet?.Get();
                    break;
                case nameof(MonitorModeModel.SleepTime_us):
                    SleepTimeGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// The wake-up pin's Enabled flag enables or disables this whole control, and with it every
        /// child control.
        /// </summary>
        public void NotifyPropertyChanged(MonitorModeWakeupPin model, string propertyName)
        {
            if (nameof(model.Enabled) == propertyName)
                this.Enabled = model.Enabled;
        }

        /// <summary>
        /// MayEnable feeds the options lambda, so a change may add or remove the Sync choice.
        /// </summary>
        public void NotifyPropertyChanged(DmrPdCalibrationViewModel model, string propertyName)
        {
            if (propertyName == nameof(DmrPdCalibrationViewModel.MayEnable))
            {
                DetectionModeGet?.Get();
            }
        }
        
        /// <summary>
        /// Only the ADC type matters here; other port property changes are ignored.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == nameof(RxPortModelBase.AdcOptimization))
            {
                DetectionModeGet?.Get();
            }
        }

        /// <summary>
        /// Interface gain is the last input of the options lambda, so a change may add or remove
        /// the Sync choice.
        /// </summary>
        public void NotifyPropertyChanged(InterfaceGainModel model, string propertyName)
        {
            if (propertyName == nameof(InterfaceGainModel.Gain_dB))
            {
                DetectionModeGet?.Get();
            }
        }
    }

    /// <summary>
    /// Gives the generic enum combo box a concrete, non-generic type closed over the detection-mode
    /// enum, which the designer part creates as detectionModeBox.
    /// </summary>
    class DetectionModeSelector : Raldaren.Thisavros.Forms.Controls.EnumComboBox<adrv9001_PowerSavingAndMonitorMode_MonitorDetectionMode_e>
    {
        
    }
}
