/*
 * Binds one Rx channel's AGC signal-detection panel to its AgcModel. SetModel wires each control
 * two ways: setter transactions push edits from the control into the model, and getter
 * transactions read the model back into the control. It then subscribes this control to the gain,
 * AGC and min/max gain index models. The three NotifyPropertyChanged overloads react to model
 * changes by refreshing single controls and recomputing cross-field bounds. These bounds keep the
 * thresholds ordered, the gain steps within the threshold range, the refresh period at least delay
 * plus duration, and the min and max gain indices at least 2 apart. SetModel must run before any
 * notification arrives, because the handlers use the transactions it creates.
 */
using DortaTor.Adrv9001.Rosetta;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels.GPIO;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Rosetta;
using Navassa.Periplous.Models;
using System;
using System.Windows.Forms;
using Navassa.Periplous.UserControls.GpioTab;
using Navassa.Periplous.Properties;


namespace Navassa.Periplous.UserControls.GainControlTab
{
    public partial class DetectionConfigurationGroup : UserControl, DortaTor.Argo.Interfaces.IModelSubscriber<RxGainIndexModel>, IModelSubscriber<AgcModel>, IModelSubscriber<MinMaxGainIndexModel>
    {
        /// <summary>
        /// Each getter pairs a textbox with a delegate that reads one model property. The handlers
        /// below call Get() alone to refresh a textbox, and also use its return value as the
        /// current model value when computing bounds for neighbouring fields.
        /// </summary>
        private BoundedTextBoxGetterTransaction<double> PeakOverloadGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> PeakUnderloadGet { get; set; }
        private BoundedTextBoxGetterTransaction<sbyte> PowerOverloadGet { get; set; }
        private BoundedTextBoxGetterTransaction<sbyte> PowerUnderloadGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> OverloadGainStepGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> UnderloadGainStepGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> GainRefreshPeriodGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> MeasurementDelayGet { get; set; }
        private BoundedTextBoxGetterTransaction<double> MeasurementDurationGet { get; set; }

        /// <summary>
        /// These getters target the inner textbox of each spin box, not the spin box itself, so
        /// bounds and refreshes act on the editable field.
        /// </summary>
        private BoundedTextBoxGetterTransaction<byte> MaxGainIndexGet { get; set; }
        private BoundedTextBoxGetterTransaction<byte> MinGainIndexGet { get; set; }

        /// <summary>
        /// Each checkbox option keeps its own getter/setter pair. The handler reaches these getters
        /// through ?., so they may be unset when a notification arrives; the textbox getters have
        /// no such guard.
        /// </summary>
        private CheckBoxGetterTransaction LowThreshPreventIncGet { get; set; }
        private CheckBoxSetterTransaction LowThreshPreventIntSet { get; set; }

        private CheckBoxGetterTransaction RxQecFreezeEnableGet { get; set; }
        private CheckBoxSetterTransaction RxQecFreezeEnableSet { get; set; }

        private CheckBoxGetterTransaction HbDetectorEnableGet { get; set; }
        private CheckBoxSetterTransaction HbDetectorEnableSet { get; set; }

        private CheckBoxGetterTransaction ApdDetectorEnableGet { get; set; }
        private CheckBoxSetterTransaction ApdDetectorEnableSet { get; set; }

        private CheckBoxGetterTransaction ResetOnRxOnEnableGet { get; set; }
        private CheckBoxSetterTransaction ResetOnRxOnEnableSet { get; set; }

        /// <summary>
        /// Built in SetModel and attached to the restore button's Click; it is null until SetModel
        /// runs.
        /// </summary>
        private DoTransaction RestoreAgcDefaults { get; set; }

        /// <summary>
        /// The freeze type combo is bound through enum-aware combo box transactions keyed on
        /// adrv9001_AgcFreezeType_e.
        /// </summary>
        private ComboBoxEnumGetterTransaction<adrv9001_AgcFreezeType_e> FreezeModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_AgcFreezeType_e> FreezeModeSet { get; set; }

        public DetectionConfigurationGroup()
        {
            InitializeComponent();
            // The APD detector checkbox starts hidden, although SetModel still wires its getter,
            // setter and CheckedChanged handler.
            enableApdDetectBox.Visible = false;

            // The help icons are PictureBoxes with a hand cursor; clicking one opens a modal hint
            // box, and they carry no other behaviour.
            this.rxQecFreezeHelp.Click += delegate
                {
                    System.Windows.Forms.MessageBox.Show("By default, Rx QEC will freeze when the Rx path is overloaded. " +
                                     "If overload freeze is disabled, then Rx QEC may take longer to converge after the overload ends.",
                                     "Hint");
                };
            this.resetOnRxOnHelper.Click += delegate
                {
                    System.Windows.Forms.MessageBox.Show("In REAL_TIME_PROCESS Frequency Hopping use cases, Reset on Rx On will seed the " +
                                     "hardware value of Rx Gain Index with the corresponding value from the Frequency Hopping Table. " +
                                     "In Automatic Gain Control mode, the Gain Index will begin tracking from this seeded value at the " +
                                     "beginning of each Rx frame. In PREPROCESS Frequency Hopping use cases, this feature has no effect.",
                                     "Hint");
                };
        }

        /// <summary>
        /// Call once per instance. Every call subscribes new event handlers with += and registers
        /// this control as a subscriber again, so a second call would make each edit reach the
        /// model twice.
        /// </summary>
        public void SetModel(NavassaDigitalGpioReservationsModel reservations, RxGainIndexModel gainModel)
        {
            // The channel enum is cast to uint for the caption; a channel value of 1 gives "Rx1
            // Signal Detection".
            groupBox1.Text = string.Format("Rx{0} Signal Detection", (uint)gainModel.Channel);

            var myAgcModel = gainModel.Agc;

            // The detection mode control and the freeze pin selector receive the same AgcModel, so
            // mode changes made there reach this control through the "Mode" notification.
            detectionModeControl1.SetModel(myAgcModel);

            freezePinSelector.SetModel(reservations, myAgcModel.FreezePin);

            // Restoring defaults keeps the current detection mode. The mode is captured first,
            // RestoreState resets the model, and the saved mode is then written back, so only the
            // other AGC settings return to defaults.
            RestoreAgcDefaults = new DoTransaction(new TrivialDelegate(delegate
            {
                var mode = myAgcModel.Mode;
                myAgcModel.RestoreState();
                myAgcModel.Mode = mode;
            }), myAgcModel.PrefixedProperty("Restore"));
            this.restoreStateButton.Click += RestoreAgcDefaults.Do;

            // Both Submit and KeyUp call the setter, so the model is updated on each keystroke as
            // well as on explicit submission, within whatever bounds the textbox currently holds.
            var peakOverloadThresholdSet = new BoundedTextBoxSetterTransaction<double>(
                x => myAgcModel.PeakOverloadThreshold = x, myAgcModel.PrefixedProperty("PeakOverloadThreshold"));

            this.peakOverloadTextbox.Submit += peakOverloadThresholdSet.Set;
            this.peakOverloadTextbox.KeyUp += peakOverloadThresholdSet.Set;

            PeakOverloadGet = new BoundedTextBoxGetterTransaction<double>(
                this.peakOverloadTextbox,
                delegate { return myAgcModel.PeakOverloadThreshold; }, myAgcModel.PrefixedProperty("PeakOverloadThreshold"));

            var peakUnderloadThresholdSet = new BoundedTextBoxSetterTransaction<double>(
                x => myAgcModel.PeakUnderloadThreshold = x, myAgcModel.PrefixedProperty("PeakUnderloadThreshold"));

            this.peakUnderloadTextbox.Submit += peakUnderloadThresholdSet.Set;
            this.peakUnderloadTextbox.KeyUp += peakUnderloadThresholdSet.Set;

            PeakUnderloadGet = new BoundedTextBoxGetterTransaction<double>(
                this.peakUnderloadTextbox,
                delegate { return myAgcModel.PeakUnderloadThreshold; }, myAgcModel.PrefixedProperty("PeakUnderloadThreshold"));

            var powerOverloadThresholdSet = new BoundedTextBoxSetterTransaction<sbyte>(
                x => myAgcModel.PowerOverloadThreshold = x, myAgcModel.PrefixedProperty("PowerOverloadThreshold"));

            this.powerOverloadTextbox.Submit += powerOverloadThresholdSet.Set;
            this.powerOverloadTextbox.KeyUp += powerOverloadThresholdSet.Set;
            // Only the two power threshold textboxes also receive their setter through the Setter
            // property. The other textboxes keep the null Setter assigned in InitializeComponent.
            this.powerOverloadTextbox.Setter = powerOverloadThresholdSet;

            PowerOverloadGet = new BoundedTextBoxGetterTransaction<sbyte>(
                this.powerOverloadTextbox,
                delegate { return myAgcModel.PowerOverloadThreshold; }, myAgcModel.PrefixedProperty("PowerOverloadThreshold"));

            var powerUnderloadThresholdSet = new BoundedTextBoxSetterTransaction<sbyte>(
                x => myAgcModel.PowerUnderloadThreshold = x, myAgcModel.PrefixedProperty("PowerUnderloadThreshold"));

            this.powerUnderloadTextbox.Submit += powerUnderloadThresholdSet.Set;
            this.powerUnderloadTextbox.KeyUp += powerUnderloadThresholdSet.Set;
            this.powerUnderloadTextbox.Setter = powerUnderloadThresholdSet;

            PowerUnderloadGet = new BoundedTextBoxGetterTransaction<sbyte>(
                this.powerUnderloadTextbox,
                delegate { return myAgcModel.PowerUnderloadThreshold; }, myAgcModel.PrefixedProperty("PowerUnderloadThreshold"));

            var overloadGainStepSet = new BoundedTextBoxSetterTransaction<double>(
                x => myAgcModel.OverloadGainStep = x, myAgcModel.PrefixedProperty("OverloadGainStep"));

            this.overloadGainstepTextbox.Submit += overloadGainStepSet.Set;
            this.overloadGainstepTextbox.KeyUp += overloadGainStepSet.Set;

            OverloadGainStepGet = new BoundedTextBoxGetterTransaction<double>(
                this.overloadGainstepTextbox,
                delegate { return myAgcModel.OverloadGainStep; }, myAgcModel.PrefixedProperty("OverloadGainStep"));

            var underloadGainStepSet = new BoundedTextBoxSetterTransaction<double>(
                x => myAgcModel.UnderloadGainStep = x, myAgcModel.PrefixedProperty("UnderloadGainStep"));

            this.underloadGainstepTextbox.Submit += underloadGainStepSet.Set;
            this.underloadGainstepTextbox.KeyUp += underloadGainStepSet.Set;

            UnderloadGainStepGet = new BoundedTextBoxGetterTransaction<double>(
                this.underloadGainstepTextbox,
                delegate { return myAgcModel.UnderloadGainStep; }, myAgcModel.PrefixedProperty("UnderloadGainStep"));

            var gainRefreshPeriodSet = new BoundedTextBoxSetterTransaction<double>(
                x => myAgcModel.GainRefreshPeriod_us = x, myAgcModel.PrefixedProperty("GainRefreshPeriod_us"));

            this.gainRefreshPeriodTextbox.Submit += gainRefreshPeriodSet.Set;
            this.gainRefreshPeriodTextbox.KeyUp += gainRefreshPeriodSet.Set;

            GainRefreshPeriodGet = new BoundedTextBoxGetterTransaction<double>(
                this.gainRefreshPeriodTextbox,
                delegate { return myAgcModel.GainRefreshPeriod_us; }, myAgcModel.PrefixedProperty("GainRefreshPeriod_us"));

            var measurementDelaySet = new BoundedTextBoxSetterTransaction<double>(
                x => myAgcModel.MeasurementDelay_us = x, myAgcModel.PrefixedProperty("MeasurementDelay_us"));

            this.measurementDelayTextbox.Submit += measurementDelaySet.Set;
            this.measurementDelayTextbox.KeyUp += measurementDelaySet.Set;

            MeasurementDelayGet = new BoundedTextBoxGetterTransaction<double>(
                this.measurementDelayTextbox,
                delegate { return myAgcModel.MeasurementDelay_us; }, myAgcModel.PrefixedProperty("MeasurementDelay_us"));

            var measurementDurationSet = new BoundedTextBoxSetterTransaction<double>(
                x => myAgcModel.MeasurementDuration_us = x, myAgcModel.PrefixedProperty("MeasurementDuration_us"));

            this.measurementDurationTextbox.Submit += measurementDurationSet.Set;
            this.measurementDurationTextbox.KeyUp += measurementDurationSet.Set;

            MeasurementDurationGet = new BoundedTextBoxGetterTransaction<double>(
                this.measurementDurationTextbox,
                delegate { return myAgcModel.MeasurementDuration_us; }, myAgcModel.PrefixedProperty("MeasurementDuration_us"));

            // The max gain index lives on MinMaxGainIndex, not on the AGC model directly, so its
            // property name is prefixed by that sub-model.
            var maxGainIndexSpinboxSet = new BoundedTextBoxSetterTransaction<byte>(
                delegate (byte x) { myAgcModel.MinMaxGainIndex.MaxAgcGainIndex = x; }, myAgcModel.MinMaxGainIndex.PrefixedProperty("MaxAgcGainIndex"));

            this.maxGainIndexSpinbox.textbox.Submit += maxGainIndexSpinboxSet.Set;
            // Spin events come from the spin box wrapper, so the handler passes the wrapper's
            // inner textbox to the setter. The setter then reads the same field that Submit uses.
            this.maxGainIndexSpinbox.Spin += delegate (object x, SpinTextBoxArgs y) { maxGainIndexSpinboxSet.Set((x as UInt8SpinTextBox).textbox, y); };

            MaxGainIndexGet = new BoundedTextBoxGetterTransaction<byte>(
                this.maxGainIndexSpinbox.textbox, 
                delegate
                { return myAgcModel.MinMaxGainIndex.MaxAgcGainIndex;},
                myAgcModel.MinMaxGainIndex.PrefixedProperty("MaxAgcGainIndex"));

            var minGainIndexSpinboxSet = new BoundedTextBoxSetterTransaction<byte>(
                delegate (byte x) { myAgcModel.MinMaxGainIndex.MinAgcGainIndex = x; }, 
                myAgcModel.MinMaxGainIndex.PrefixedProperty("MinAgcGainIndex"));

            this.minGainIndexSpinbox.textbox.Submit += minGainIndexSpinboxSet.Set;
            this.minGainIndexSpinbox.Spin += delegate (object x, SpinTextBoxArgs y) { minGainIndexSpinboxSet.Set((x as UInt8SpinTextBox).textbox, y); };

            MinGainIndexGet = new BoundedTextBoxGetterTransaction<byte>(
                this.minGainIndexSpinbox.textbox,
                delegate
                { return myAgcModel.MinMaxGainIndex.MinAgcGainIndex; },
                myAgcModel.MinMaxGainIndex.PrefixedProperty("MinAgcGainIndex"));

            // Checkbox edits flow through CheckedChanged. The getter, created from the same model
            // property, pushes model changes back into the checkbox when the matching notification
            // arrives.
            this.LowThreshPreventIncGet = new CheckBoxGetterTransaction(this.lowThresholdPreventGainIncrement,
                delegate { return myAgcModel.LowThreshPreventIncrement; },
                myAgcModel.PrefixedProperty("LowThreshPreventIncrement"));
            this.LowThreshPreventIntSet = new CheckBoxSetterTransaction(delegate (bool x) { myAgcModel.LowThreshPreventIncrement = x; },
                myAgcModel.PrefixedProperty("LowThreshPreventIncrement"));
            this.lowThresholdPreventGainIncrement.CheckedChanged += LowThreshPreventIntSet.Set;

            this.RxQecFreezeEnableGet = new CheckBoxGetterTransaction(this.rxQecFreezeEnableBox,
                delegate { return myAgcModel.RxQecFreezeEnable; },
                myAgcModel.PrefixedProperty("RxQecFreezeEnable"));
            this.RxQecFreezeEnableSet = new CheckBoxSetterTransaction(delegate (bool x) { myAgcModel.RxQecFreezeEnable = x; },
                myAgcModel.PrefixedProperty("RxQecFreezeEnable"));
            this.rxQecFreezeEnableBox.CheckedChanged += RxQecFreezeEnableSet.Set;

            this.HbDetectorEnableGet = new CheckBoxGetterTransaction(this.enableHbDetectBox,
                delegate { return myAgcModel.HbDetectorEnable; },
                myAgcModel.PrefixedProperty("HbDetectorEnable"));
            this.HbDetectorEnableSet = new CheckBoxSetterTransaction(delegate (bool x) { myAgcModel.HbDetectorEnable = x; },
                myAgcModel.PrefixedProperty("HbDetectorEnable"));
            this.enableHbDetectBox.CheckedChanged += HbDetectorEnableSet.Set;

            this.ApdDetectorEnableGet = new CheckBoxGetterTransaction(this.enableApdDetectBox,
                delegate { return myAgcModel.ApdDetectorEnable; },
                myAgcModel.PrefixedProperty("ApdDetectorEnable"));
            this.ApdDetectorEnableSet = new CheckBoxSetterTransaction(delegate (bool x) { myAgcModel.ApdDetectorEnable = x; },
                myAgcModel.PrefixedProperty("ApdDetectorEnable"));
            this.enableApdDetectBox.CheckedChanged += ApdDetectorEnableSet.Set;

            this.ResetOnRxOnEnableGet = new CheckBoxGetterTransaction(this.resetOnRxOnCheckbox,
                delegate { return myAgcModel.ResetOnRxOn; },
                myAgcModel.PrefixedProperty("ResetOnRxOn"));
            this.ResetOnRxOnEnableSet = new CheckBoxSetterTransaction(delegate (bool x) { myAgcModel.ResetOnRxOn = x; },
                myAgcModel.PrefixedProperty("ResetOnRxOn"));
            this.resetOnRxOnCheckbox.CheckedChanged += ResetOnRxOnEnableSet.Set;

            // The getter selects the model's FreezeMode in the combo box, and SelectedIndexChanged
            // sends user choices back through the setter.
            FreezeModeGet = new ComboBoxEnumGetterTransaction<adrv9001_AgcFreezeType_e>(this.freezeDetectModeSelector,
                delegate { return myAgcModel.FreezeMode; },
                myAgcModel.PrefixedProperty("FreezeMode"));

            FreezeModeSet = new ComboBoxEnumSetterTransaction<adrv9001_AgcFreezeType_e>(
                delegate (adrv9001_AgcFreezeType_e x) { myAgcModel.FreezeMode = x; },
                myAgcModel.PrefixedProperty("FreezeMode"));

            this.freezeDetectModeSelector.SelectedIndexChanged += FreezeModeSet.Set;

            // Subscriptions come last, after every transaction field is assigned, because the
            // notification handlers dereference those fields.
            gainModel.AddSubscriber(this);
            myAgcModel.AddSubscriber(this);
            myAgcModel.MinMaxGainIndex.AddSubscriber(this);
        }

        /// <summary>
        /// Runs three passes on each AGC property change: it clamps the gain steps to the threshold
        /// range, updates the matching control or its bounds, and then adjusts the power threshold
        /// bounds against the peak thresholds.
        /// </summary>
        public void NotifyPropertyChanged(AgcModel model, string propertyName)
        {
            if (propertyName == "Mode" ||
                propertyName == "PeakOverloadThreshold" ||
                propertyName == "PeakUnderloadThreshold" ||
                propertyName == "PowerOverloadThreshold" ||
                propertyName == "PowerUnderloadThreshold")
            {
                // The usable range depends on the detection mode. PEAK uses the peak thresholds;
                // every other mode uses the power thresholds. For example, in PEAK with overload
                // -2.5 and underload -12, range = 9.5.
                var range = model.Mode == adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK
                    ? model.PeakOverloadThreshold - model.PeakUnderloadThreshold
                    : model.PowerOverloadThreshold - model.PowerUnderloadThreshold;

                // The clamped steps are computed before the textbox bounds change. Writing them
                // back raises OverloadGainStep and UnderloadGainStep notifications, which refresh
                // the textboxes through the getters below. With range 9.5, a step of 12 becomes
                // 9.5 and a step of 3 stays 3.
                var newOverloadGainStep = Math.Min(model.OverloadGainStep, range);
                var newUnderloadGainStep = Math.Min(model.UnderloadGainStep, range);

                // The gain steps may range from 0.5 up to the threshold range, in 0.5 increments.
                overloadGainstepTextbox.BoundsAndStepSize(0.5, range, 0.5);
                underloadGainstepTextbox.BoundsAndStepSize(0.5, range, 0.5);

                model.OverloadGainStep = newOverloadGainStep;
                model.UnderloadGainStep = newUnderloadGainStep;
            }
            switch (propertyName)
            {
                case "PeakOverloadThreshold":
                    // Keeps peak underload at least 0.5 below peak overload, with -84 as the
                    // floor. If overload is -3, underload may range from -84 to -3.5.
                    this.peakUnderloadTextbox.MinimumAndMaximumBounds(-84, PeakOverloadGet.Get() - 0.5);
                    break;
                case "PeakUnderloadThreshold":
                    // Mirror of the previous case. Peak overload must sit at least 0.5 above
                    // underload and at most -3; if underload is -20, overload may range from -19.5
                    // to -3.
                    this.peakOverloadTextbox.MinimumAndMaximumBounds(PeakUnderloadGet.Get() + 0.5, -3);
                    break;
                case "OverloadGainStep":
                    OverloadGainStepGet.Get();
                    break;
                case "UnderloadGainStep":
                    UnderloadGainStepGet.Get();
                    break;
                case "LowThreshPreventIncrement":
                    // Checkbox getters are reached through ?. and are skipped while unset.
                    LowThreshPreventIncGet?.Get();
                    break;
                case "RxQecFreezeEnable":
                    RxQecFreezeEnableGet?.Get();
                    break;
                case "HbDetectorEnable":
                    HbDetectorEnableGet?.Get();
                    break;
                case "ApdDetectorEnable":
                    ApdDetectorEnableGet?.Get();
                    break;
                case "ResetOnRxOn":
                    ResetOnRxOnEnableGet?.Get();
                    break;
                case "FreezeMode":
                    FreezeModeGet.Get();
                    break;
                case "Mode":
                    // The power thresholds and the measurement timing fields accept input only in
                    // PEAK_AND_POWER detection mode.
                    powerOverloadTextbox.Enabled = model.Mode == adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER;
                    powerUnderloadTextbox.Enabled = model.Mode == adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER;
                    measurementDelayTextbox.Enabled = model.Mode == adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER;
                    measurementDurationTextbox.Enabled = model.Mode == adrv9001_RxGainControlDetectionMode_e.ADRV9001_RX_GAIN_CONTROL_DETECTION_MODE_PEAK_AND_POWER;
                    break;

                case "GainRefreshPeriod_us":
                case "MeasurementDelay_us":
                case "MeasurementDuration_us":
                    // All three timing values are read fresh, because a change to any one of them
                    // shifts the bounds of the other two.
                    var gainRefreshPeriod = GainRefreshPeriodGet.Get();
                    var measurementDelay = MeasurementDelayGet.Get();
                    var measurementDuration = MeasurementDurationGet.Get();
                    // The refresh period must be at least delay plus duration. Its cap is
                    // Math.Pow(2, 22) / 184.32, about 22755.56 μs. With delay 10, duration 5 and
                    // period 100, the period may range from 15 to 22755.56, the delay from 0 to 95
                    // and the duration from 0.04 to 90.
                    this.gainRefreshPeriodTextbox.MinimumAndMaximumBounds(measurementDelay + measurementDuration, Math.Pow(2, 22) / 184.32);
                    this.measurementDelayTextbox.MinimumAndMaximumBounds(0, gainRefreshPeriod - measurementDuration);
                    this.measurementDurationTextbox.MinimumAndMaximumBounds(0.04, gainRefreshPeriod - measurementDelay);
                    break;
            }

            // The power thresholds are also bounded by the peak thresholds, so a change to either
            // family recomputes the dependent power bound.
            switch (propertyName)
            {
                case "PeakUnderloadThreshold":
                case "PowerOverloadThreshold":
                    // Power underload ranges from -40 up to whichever is lower: floor(power
                    // overload - 0.5) or floor(peak underload - 1). With power overload -10 and
                    // peak underload -8, the candidates are -11 and -9, so the upper bound is -11.
                    powerUnderloadTextbox.MinimumAndMaximumBounds(
                        (sbyte)-40,
                        (sbyte)Math.Min(Math.Floor(PowerOverloadGet.Get() - 0.5), Math.Floor(PeakUnderloadGet.Get() - 1)));
                    break;
                case "PeakOverloadThreshold":
                case "PowerUnderloadThreshold":
                    // Power overload ranges from ceil(power underload + 0.5) up to floor(peak
                    // overload - 1). With power underload -20 and peak overload -3, the bounds are
                    // -19 to -4.
                    powerOverloadTextbox.MinimumAndMaximumBounds(
                        (sbyte)Math.Ceiling(PowerUnderloadGet.Get() + 0.5),
                        (sbyte)Math.Floor(PeakOverloadGet.Get() - 1));
                    break;
            }
        }

        /// <summary>
        /// Only GainControlMode matters here. Both gain step textboxes are editable only while the
        /// gain control mode is AUTO.
        /// </summary>
        public void NotifyPropertyChanged(RxGainIndexModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "GainControlMode":
                    overloadGainstepTextbox.Enabled = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO == model.GainControlMode;
                    underloadGainstepTextbox.Enabled = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO == model.GainControlMode;
                    break;
            }
        }

        /// <summary>
        /// Bounds the AGC min/max gain index spin boxes by the gain indices the model reports as
        /// existing, and keeps min at least 2 below max.
        /// </summary>
        public void NotifyPropertyChanged(MinMaxGainIndexModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "MaxExtantGainIndex":
                    // Only the upper bound changes here, so any lower bound set by the
                    // "MinAgcGainIndex" case stays in place.
                    maxGainIndexSpinbox.MaximumBoundOnly(model.MaxExtantGainIndex);
                    break;
                case "MinExtantGainIndex":
                    minGainIndexSpinbox.MinimumBoundOnly(model.MinExtantGainIndex);
                    break;
                case "MaxAgcGainIndex":
                    // When max is 200, min may go up to 198. The bound comes from the getter, so
                    // it also refreshes the max textbox with the model value.
                    minGainIndexSpinbox.MaximumBoundOnly((byte)(MaxGainIndexGet.Get() - 2));
                    break;
                case "MinAgcGainIndex":
                    // When min is 10, max must be at least 12. The lower bound set here sits
                    // alongside the extant-index upper bound set above.
                    maxGainIndexSpinbox.MinimumBoundOnly((byte)(MinGainIndexGet.Get() + 2));
                    break;
            }
        }
    }
}
