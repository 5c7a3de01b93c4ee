/*
 * Builds the per-Tx-channel DPD and CLGC settings panel and keeps it two-way synced with that
 * channel's DpdConfigurationModel and related models. RegisterPlugin pairs each input control with
 * a getter transaction, which reads a model value into the control, and a setter transaction,
 * which writes the control's value back to the model; the setters are wired to control events. The
 * control then subscribes itself to six models, and the NotifyPropertyChanged overloads route each
 * changed property name to the matching getter or enable/visibility update. Because getters and
 * the helper actions are built only inside RegisterPlugin, it must run before model notifications
 * can refresh anything.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic; // To use List<>
using System.Drawing; // To use Point and Size
using Raldaren.Thisavros.Transactions;
using System.Linq;
using Raldaren.Thisavros.Forms;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.Models.PortModels;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models.DPD;

namespace Navassa.Periplous.UserControls.DpdConfigurationTab
{
    /// <summary>
    /// One instance serves one Tx port; it implements IModelSubscriber once per model type so each
    /// model's change notifications arrive at its own NotifyPropertyChanged overload.
    /// </summary>
    public class DpdConfigurationChannelGroup : UserControl,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<PortModel>,
        IModelSubscriber<DpdInitModel>,
        IModelSubscriber<DpdConfigurationModel>,
        IModelSubscriber<DpdViewModel>,
        IModelSubscriber<FileUploadViewModel<adrv9001_DpdCoefficients_t>>
    {
        protected CheckBoxGetterTransaction EnableGet { get; set; }
        protected CheckBoxGetterTransaction ClgcLoopOpenGet { get; set; }
        protected BoundedTextBoxGetterTransaction<double> ClgcGainTargetGet { get; set; }
        protected BoundedTextBoxGetterTransaction<double> ClgcFilterAlphaGet { get; set; }
        protected BoundedTextBoxGetterTransaction<uint> NumberOfSamplesGet { get; set; }
        protected BoundedTextBoxSetterTransaction<uint> NumberOfSamplesSet { get; set; }
        protected BoundedTextBoxGetterTransaction<uint> DelayGet { get; set; }
        protected BoundedTextBoxSetterTransaction<uint> DelaySet { get; set; }
        protected BoundedTextBoxGetterTransaction<uint> AdditionalPowerScaleGet { get; set; }
        protected BoundedTextBoxSetterTransaction<uint> AdditionalPowerScaleSet { get; set; }
        protected BoundedTextBoxGetterTransaction<double> NormalizationLowerGet { get; set; }
        protected BoundedTextBoxSetterTransaction<double> NormalizationLowerSet { get; set; }
        protected BoundedTextBoxGetterTransaction<double> NormalizationUpperGet { get; set; }
        protected BoundedTextBoxSetterTransaction<double> NormalizationUpperSet { get; set; }
        protected CheckBoxGetterTransaction ImmediateLutGet { get; set; }
        protected CheckBoxSetterTransaction ImmediateLutSet { get; set; }
        
        /// <summary>
        /// Opens the save dialog and hands the chosen path to SaveDpdCoefficients; assigned in
        /// RegisterPlugin and run from the save button's Click handler.
        /// </summary>
        private TrivialDelegate SaveButtonClicked { get; set; }

        /// <summary>
        /// Reads the current coefficients from the device and writes them to a JSON file; assigned
        /// in RegisterPlugin after SaveButtonClicked, which is fine because that lambda reads this
        /// property only when clicked.
        /// </summary>
        private DoTransaction SaveDpdCoefficients { get; set; }

        private BoundedTextBoxGetterTransaction<byte> RegionGet { get; set; }
        private BoundedTextBoxSetterTransaction<byte> RegionSet { get; set; }

        /// <summary>
        /// The detection getter does more than load the combo: it also switches which threshold and
        /// count boxes are visible, since the Peak and Power inputs share the same screen position.
        /// </summary>
        private ComboBoxEnumGetterTransaction<Detection> DetectionModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<Detection> DetectionModeSet { get; set; }
        private BoundedTextBoxGetterTransaction<double> PeakThresholdGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> PeakThresholdSet { get; set; }
        private BoundedTextBoxGetterTransaction<double> PowerThresholdGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> PowerThresholdSet { get; set; }
        private BoundedTextBoxGetterTransaction<ushort> CountsGreaterThanGet { get; set; }
        private BoundedTextBoxSetterTransaction<ushort> CountsGreaterThanSet { get; set; }
        private BoundedTextBoxGetterTransaction<ushort> CountsLessThanGet { get; set; }
        private BoundedTextBoxSetterTransaction<ushort> CountsLessThanSet { get; set; }
        private BoundedTextBoxGetterTransaction<double> TimeFilterCoefficientGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> TimeFilterCoefficientSet { get; set; }
        protected CheckBoxGetterTransaction RepeatEstimateTddEnableGet { get; set; }
        protected CheckBoxSetterTransaction RepeatEstimateTddEnableSet { get; set; }
        /// <summary>
        /// Only sets input limits here; nothing is bound to a model until RegisterPlugin is called.
        /// </summary>
        public DpdConfigurationChannelGroup()
        {
            InitializeComponent();

            // Number of samples accepts 3 through 4096 inclusive.
            numSamplesBox.MinimumAndMaximumBounds(3, 4096);
            // Additional power scale has a floor of 1 and no upper bound beyond what a uint
            // allows.
            additionalPowerScaleTextbox.MinimumBoundOnly(1);
            clgcFilterAlphaTextbox.MinimumAndMaximumBounds(0, 1);
            // The time filter box steps in units of 2^-10 (0.0009765625), up to 1.999, matching
            // the fixed-point scaling its getter and setter apply.
            timeFilterCoefficientBox.BoundsAndStepSize(0,1.999,1/Math.Pow(2,10));
            // Capture delay is in microseconds, so the cap of 1000000 allows up to one second.
            captureDelayTextbox.MinimumAndMaximumBounds(0, 1000000);
        }

        /// <summary>
        /// Each help icon's Click shows a fixed hint text in a message box; none of these handlers
        /// touches the models.
        /// </summary>
        private void timeFilterHelpClick(object sender, EventArgs e)
        {
            MessageBox.Show(@"Time Filter Coefficient allows additional fine-tuning of DPD. Leave the default value of 0 to preserve typical DPD performance. In FDD Duplex, Time Filter Coefficient may be set to 0.5 to eliminate spectral artifacts of LUT switching, but DPD convergence time will be longer.", "Hint");
        }
        
        private void loopOpenHelpClick(object sender, EventArgs e)
        {
            MessageBox.Show(@"Check the 'CLGC Loop Open' checkbox to run CLGC feature in open-loop. While transmitting read the 'CLGC Last Gain' and 'CLGC Filtered Gain' from Transmit Tab. Use these numbers to set the 'CLGC Gain Target.' When desired Gain Target is achieved, uncheck the 'CLGC Loop Open' checkbox to run CLGC feature in closed-loop. In closed-loop, Tx Output Power can be controlled by the 'CLGC Target Gain(dB)' control on the Transmit Tab.", "Hint");
        }

        private void captureDelayHelpClick(object sender, EventArgs e)
        {
            MessageBox.Show(@"Capture Delay is an optional time, in microseconds, to delay the start of the frame beyond normal. This parameter applies to both DPD and CLGC.", "Hint");
        }

        private void repeatEstimateTddHelpClick(object sender, EventArgs e)
        {
            MessageBox.Show(@"When checked, allows CLGC repeated capture during a Frequency Hopping frame in TDD mode.", "Hint");
        }

        /// <summary>
        /// Binds every control to the channel's models, wires the save button, and subscribes last
        /// so that every transaction exists before any notification arrives. Calling it a second
        /// time would add a second set of event handlers and subscriptions.
        /// </summary>
        public void RegisterPlugin(NavassaPeriplous plugin, TxPortModel txPortModel)
        {
            // Group Label
            groupBox1.Text = "Tx" + txPortModel.ChannelIndex;
            // Port Model
            var dpdModel = txPortModel.DpdConfig;
            var dpdInitModel = txPortModel.DpdInit;
            var r = txPortModel.DpdViewModel;
            // The settings panel stays usable while either DPD or CLGC is enabled; with both off
            // it is greyed out. Invoked from the DpdInitModel notification.
            setPanelEnabled = () => { panel1.Enabled =  dpdInitModel.Enable || dpdInitModel.ClgcEnable; };
            // Repeated CLGC estimation in TDD is only offered when automated TDD and frequency
            // hopping are both on. Otherwise the checkbox is disabled and the model flag is forced
            // to false, so a stale true cannot stay set while hidden from the user.
            setRepeatEstimateTddEnableAllowed = () =>
            {
                var clgcRepeatEstimationAllowed = plugin.DeviceModel.AutomatedTddEnable && plugin.DeviceModel.FrequencyHoppingEnabled;
                repeatedEstimationTddBox.Enabled = clgcRepeatEstimationAllowed;
                if (!clgcRepeatEstimationAllowed)
                {
                    dpdModel.EnableRepeatedEstimationInTDD = false;
                }
            };

            // Coefficient Selector
            dpdCoefficientSelector1.RegisterPlugin(plugin.UserSettings, dpdModel.Coefficients);

            // DPD Region Selector
            dpdRegionsGroupBox1.SetModel(plugin.DeviceModel, dpdModel);
            
            dpdClgcEnableCheckBoxes1.SetModel(plugin.ConnectionModel, txPortModel);

            // Pattern used for every field below: the getter takes the control, a lambda reading
            // the model, and the model's prefixed property name; the setter takes a lambda writing
            // the model plus the same name.
            ClgcLoopOpenGet = new CheckBoxGetterTransaction(
                clgcLoopOpenCheckbox,
                () => dpdModel.ClgcLoopOpen,
                dpdModel.PrefixedProperty(nameof(dpdModel.ClgcLoopOpen)));
            CheckBoxSetterTransaction clgcLoopOpenSetter = new CheckBoxSetterTransaction(x =>
            {
                dpdModel.ClgcLoopOpen = x;
            }, dpdModel.PrefixedProperty(nameof(dpdModel.ClgcLoopOpen)));
            // Check boxes push to the model on every CheckedChanged; text boxes further down push
            // on their Submit event.
            clgcLoopOpenCheckbox.CheckedChanged += clgcLoopOpenSetter.Set;

            ClgcGainTargetGet = new BoundedTextBoxGetterTransaction<double>(
                clgcGainTargetTextbox,
                () => dpdModel.ClgcGainTarget,
                dpdModel.PrefixedProperty(nameof(dpdModel.ClgcGainTarget)));

            var clgcGainTargetSetter = new BoundedTextBoxSetterTransaction<double>(x =>
            {
                dpdModel.ClgcGainTarget = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.ClgcGainTarget)));

            clgcGainTargetTextbox.Submit += clgcGainTargetSetter.Set;

            ClgcFilterAlphaGet = new BoundedTextBoxGetterTransaction<double>(
                clgcFilterAlphaTextbox,
                () => dpdModel.ClgcFilterAlpha,
                dpdModel.PrefixedProperty(nameof(dpdModel.ClgcFilterAlpha)));

            var clgcFilterAlphaSetter = new BoundedTextBoxSetterTransaction<double>(x =>
            {
                dpdModel.ClgcFilterAlpha = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.ClgcFilterAlpha)));

            clgcFilterAlphaTextbox.Submit += clgcFilterAlphaSetter.Set;

            NumberOfSamplesGet = new BoundedTextBoxGetterTransaction<uint>(
                numSamplesBox,
                () => dpdModel.NumberOfSamples,
                dpdModel.PrefixedProperty(nameof(dpdModel.NumberOfSamples)));

            var numberOfSamplesSetter = new BoundedTextBoxSetterTransaction<uint>(x =>
            {
                dpdModel.NumberOfSamples = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.NumberOfSamples)));

            numSamplesBox.Submit += numberOfSamplesSetter.Set;
            
            DelayGet = new BoundedTextBoxGetterTransaction<uint>(
                captureDelayTextbox,
                () => dpdModel.CaptureDelay_us,
                dpdModel.PrefixedProperty(nameof(dpdModel.CaptureDelay_us)));

            DelaySet = new BoundedTextBoxSetterTransaction<uint>(x =>
            {
                dpdModel.CaptureDelay_us = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.CaptureDelay_us)));

            captureDelayTextbox.Submit += DelaySet.Set;

            AdditionalPowerScaleGet = new BoundedTextBoxGetterTransaction<uint>(
                additionalPowerScaleTextbox,
                () => dpdModel.AdditionalPowerScale,
                dpdModel.PrefixedProperty(nameof(dpdModel.AdditionalPowerScale)));
            AdditionalPowerScaleSet = new BoundedTextBoxSetterTransaction<uint>(x =>
            {
                dpdModel.AdditionalPowerScale = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.AdditionalPowerScale)));
            // This box, the two normalization boxes and the region box also push on KeyUp, so the
            // model follows each keystroke and not only on submit.
            additionalPowerScaleTextbox.KeyUp += AdditionalPowerScaleSet.Set;
            additionalPowerScaleTextbox.Submit += AdditionalPowerScaleSet.Set;

            
            // The model stores the normalization thresholds in a fixed-point form; the getter
            // converts to dBFS for display and the setter converts back, both through the model's
            // own conversion methods.
            NormalizationLowerGet = new BoundedTextBoxGetterTransaction<double>(
                lowerThresholdTextbox,
                ()=> dpdModel.FromU2P30TodBFS(dpdModel.RxTxNormalizationLowerThreshold),
                dpdModel.PrefixedProperty(nameof(dpdModel.RxTxNormalizationLowerThreshold)));
            NormalizationLowerSet = new BoundedTextBoxSetterTransaction<double>(x =>
            {
                dpdModel.RxTxNormalizationLowerThreshold = dpdModel.FromdBFSToU2P30(x);
            },dpdModel.PrefixedProperty(nameof(dpdModel.RxTxNormalizationLowerThreshold)));
            lowerThresholdTextbox.KeyUp += NormalizationLowerSet.Set;
            lowerThresholdTextbox.Submit += NormalizationLowerSet.Set;
            
            NormalizationUpperGet = new BoundedTextBoxGetterTransaction<double>(
                upperThresholdTextbox,
                ()=> dpdModel.FromU2P30TodBFS(dpdModel.RxTxNormalizationUpperThreshold),
                dpdModel.PrefixedProperty(nameof(dpdModel.RxTxNormalizationUpperThreshold)));
            NormalizationUpperSet = new BoundedTextBoxSetterTransaction<double>(x =>
            {
                dpdModel.RxTxNormalizationUpperThreshold = dpdModel.FromdBFSToU2P30(x);
            },dpdModel.PrefixedProperty(nameof(dpdModel.RxTxNormalizationUpperThreshold)));
            upperThresholdTextbox.KeyUp += NormalizationUpperSet.Set;
            upperThresholdTextbox.Submit += NormalizationUpperSet.Set;

            ImmediateLutGet = new CheckBoxGetterTransaction(
                immediateLutBox,
                () => dpdModel.ImmediateLutSwitching,
                dpdModel.PrefixedProperty(nameof(dpdModel.ImmediateLutSwitching)));
            ImmediateLutSet = new CheckBoxSetterTransaction(x =>
            {
                dpdModel.ImmediateLutSwitching = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.ImmediateLutSwitching)));
            immediateLutBox.CheckedChanged += ImmediateLutSet.Set;

            // Besides returning the current mode, this refreshes the dependent layout: Power shows
            // the power threshold and power count boxes and sets the comparison text to "is less
            // than", while Peak shows the peak boxes and "is greater than".
            DetectionModeGet = new ComboBoxEnumGetterTransaction<Detection>(
                detectionSelector,
                 () =>
                {
                    powerCountsTextBox.Visible = Detection.Power == dpdModel.Detection;
                    powerThresholdTextBox.Visible = Detection.Power == dpdModel.Detection;
                    peakCountsTextBox.Visible = Detection.Peak == dpdModel.Detection;
                    peakThresholdTextBox.Visible = Detection.Peak == dpdModel.Detection;
                    comparisonBox.DataSource = new[] { Detection.Power == dpdModel.Detection ? "is less than" : "is greater than" };
                    return dpdModel.Detection;
                },
                 dpdModel.PrefixedProperty(nameof(dpdModel.Detection))
            );
            // Setting the mode only writes the model; the visibility switch happens when the
            // model's Detection notification calls the getter above.
            DetectionModeSet = new ComboBoxEnumSetterTransaction<Detection>(x =>
            {
                dpdModel.Detection = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.Detection)));
            detectionSelector.SelectedIndexChanged += DetectionModeSet.Set;


            // Peak and power thresholds share one conversion pair on the model between its
            // fixed-point value and dBFS.
            PeakThresholdGet = new BoundedTextBoxGetterTransaction<double>(
                peakThresholdTextBox,
                ()=> dpdModel.FromU1P31TodBFS(dpdModel.DetectionPeakThreshold),
                dpdModel.PrefixedProperty(nameof(dpdModel.DetectionPeakThreshold)));
            PeakThresholdSet = new BoundedTextBoxSetterTransaction<double>(
                x =>
                {
                    dpdModel.DetectionPeakThreshold = dpdModel.FromdBFSToU1P31(x);
                },
                dpdModel.PrefixedProperty(nameof(dpdModel.DetectionPeakThreshold))
            );
            peakThresholdTextBox.Submit += PeakThresholdSet.Set;
            
            PowerThresholdGet = new BoundedTextBoxGetterTransaction<double>(
                powerThresholdTextBox,
                ()=> dpdModel.FromU1P31TodBFS(dpdModel.DetectionPowerThreshold),
                dpdModel.PrefixedProperty(nameof(dpdModel.DetectionPowerThreshold)));
            PowerThresholdSet = new BoundedTextBoxSetterTransaction<double>(
                x =>
                {
                    dpdModel.DetectionPowerThreshold = dpdModel.FromdBFSToU1P31(x);
                },
                dpdModel.PrefixedProperty(nameof(dpdModel.DetectionPowerThreshold))
            );
            powerThresholdTextBox.Submit += PowerThresholdSet.Set;
            
            // Peak mode uses CountsGreaterThanPeakThreshold and power mode uses
            // CountsLessThanPowerThreshold, each with its own ushort text box.
            CountsGreaterThanGet = new BoundedTextBoxGetterTransaction<ushort>(
                peakCountsTextBox,
                ()=> dpdModel.CountsGreaterThanPeakThreshold,
                dpdModel.PrefixedProperty(nameof(dpdModel.CountsGreaterThanPeakThreshold)));
            CountsGreaterThanSet = new BoundedTextBoxSetterTransaction<ushort>(
                x =>
                {
                    dpdModel.CountsGreaterThanPeakThreshold = x;
                },
                dpdModel.PrefixedProperty(nameof(dpdModel.CountsGreaterThanPeakThreshold))
            );
            peakCountsTextBox.Submit += CountsGreaterThanSet.Set;

            CountsLessThanGet = new BoundedTextBoxGetterTransaction<ushort>(
                powerCountsTextBox,
                ()=> dpdModel.CountsLessThanPowerThreshold,
                dpdModel.PrefixedProperty(nameof(dpdModel.CountsLessThanPowerThreshold)));
            CountsLessThanSet = new BoundedTextBoxSetterTransaction<ushort>(
                x =>
                {
                    dpdModel.CountsLessThanPowerThreshold = x;
                },
                dpdModel.PrefixedProperty(nameof(dpdModel.CountsLessThanPowerThreshold))
            );
            powerCountsTextBox.Submit += CountsLessThanSet.Set;
                
            // The model keeps the coefficient as a uint scaled by 2^31, so the box shows raw /
            // 2147483648; e.g. a stored 1073741824 displays as 0.5.
            TimeFilterCoefficientGet = new BoundedTextBoxGetterTransaction<double>(
                timeFilterCoefficientBox,
                ()=> dpdModel.TimeFilterCoefficient / Math.Pow(2,31),
                dpdModel.PrefixedProperty(nameof(dpdModel.TimeFilterCoefficient)));
            TimeFilterCoefficientSet = new BoundedTextBoxSetterTransaction<double>(
                x =>
                {
                    // Scales back by 2^31 and truncates toward zero: 0.5 becomes 1073741824, and
                    // the maximum 1.999 becomes 4292819812, which still fits in a uint.
                    dpdModel.TimeFilterCoefficient = (uint)(Math.Pow(2,31) * x);
                },
                dpdModel.PrefixedProperty(nameof(dpdModel.TimeFilterCoefficient))
            );
            timeFilterCoefficientBox.Submit += TimeFilterCoefficientSet.Set;

            // Key under which the last used save folder is kept in user settings, shared by the
            // dialog's starting folder and the write after a save.
            var dpdCoefficientsDirectory = "DpdCoefficientsDirectory";

            SaveButtonClicked = () =>
            {
                // The dialog offers the JSON filter and starts in the last remembered folder; a
                // cancelled dialog saves nothing.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = FileFilterViewModel.GetFilter(FileFilters.Json);
                dialog.InitialDirectory = plugin.UserSettings.ReadDirectorySetting(dpdCoefficientsDirectory);

                if (DialogResult.OK == dialog.ShowDialog())
                {
                    SaveDpdCoefficients.Invoke(dialog.FileName);
                }
            };

            // The transaction's action receives the chosen file path; the string after it is the
            // label passed with this transaction.
            SaveDpdCoefficients = new DoTransaction(
                new SetterDelegate(delegate (String file)
                {
                    // Send a JsonEncoded DPD Coefficients file to the Tx port.
                    {
                        var channel = plugin.Platform.Adrv9001Device;
                        // The device call gets the region from the coefficients view model, so the
                        // saved file holds the coefficients of the region currently selected in
                        // the region box.
                        adrv9001_DpdCoefficients_t coefficients = new adrv9001_DpdCoefficients_t();
                        coefficients.region = dpdModel.Coefficients.Region;
                        channel.dpd.coefficients_Get(txPortModel.Channel_e, coefficients);
        
                        // Serialized with Newtonsoft.Json before any file access.
                        string jsonText = Newtonsoft.Json.JsonConvert.SerializeObject(coefficients);
                        String dir = Path.GetDirectoryName(file);
                        // The folder is remembered before the file is written, so it is stored
                        // even if the write throws.
                        plugin.UserSettings.WriteDirectorySetting(dpdCoefficientsDirectory, dir);
        
                        File.WriteAllText(file, jsonText);
                    }
                }),
                $"save tx{txPortModel.ChannelIndex} dpd coefficients"
            );

            saveCoefficientsButton.Click += (x, y) => SaveButtonClicked();
            
            // Region binds to the coefficients view model, not to the DPD configuration model, so
            // its change notification comes through the FileUploadViewModel overload.
            var vm = dpdModel.Coefficients;
            RegionGet = new BoundedTextBoxGetterTransaction<byte>(
                regionTextbox,
                () => vm.Region,
                vm.PrefixedProperty(nameof(vm.Region)));
            RegionSet = new BoundedTextBoxSetterTransaction<byte>(
                x => { vm.Region = x; },
                vm.PrefixedProperty(nameof(vm.Region)));
            regionTextbox.KeyUp += RegionSet.Set;
            regionTextbox.Submit += RegionSet.Set;
            RepeatEstimateTddEnableGet = new CheckBoxGetterTransaction(
                repeatedEstimationTddBox,
                () => dpdModel.EnableRepeatedEstimationInTDD,
                dpdModel.PrefixedProperty(nameof(dpdModel.EnableRepeatedEstimationInTDD)));
            RepeatEstimateTddEnableSet = new CheckBoxSetterTransaction(x =>
            {
                dpdModel.EnableRepeatedEstimationInTDD = x;
            },dpdModel.PrefixedProperty(nameof(dpdModel.EnableRepeatedEstimationInTDD)));
            repeatedEstimationTddBox.CheckedChanged += RepeatEstimateTddEnableSet.Set;

            // Subscriptions come last, after every transaction above is built, so a notification
            // fired during subscription finds its getter ready.
            plugin.DeviceModel.AddSubscriber(this);
            txPortModel.AddSubscriber(this);
            dpdModel.AddSubscriber(this);
            dpdInitModel.AddSubscriber(this);
            r.AddSubscriber(this);
            vm.AddSubscriber(this);
        }

        /// <summary>
        /// Maps a changed DpdConfigurationModel property to its getter, which copies the new value
        /// into its control; names with no case here are ignored.
        /// </summary>
        public void NotifyPropertyChanged(DpdConfigurationModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(DpdConfigurationModel.ClgcLoopOpen):
                    ClgcLoopOpenGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.ClgcGainTarget):
                    ClgcGainTargetGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.ClgcFilterAlpha):
                    ClgcFilterAlphaGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.CaptureDelay_us):
                    DelayGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.NumberOfSamples):
                    NumberOfSamplesGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.AdditionalPowerScale):
                    AdditionalPowerScaleGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.ImmediateLutSwitching):
                    ImmediateLutGet?.Get();
                    break;
                
                // Either threshold changing refreshes both and cross-links their limits in dBFS
                // with step 0.01: upper may range from the lower value up to 0, lower from -140 up
                // to the upper value. With lower -30 and upper -10, upper accepts -30..0 and lower
                // accepts -140..-10.
                case nameof(DpdConfigurationModel.RxTxNormalizationUpperThreshold):
                case nameof(DpdConfigurationModel.RxTxNormalizationLowerThreshold):
                    var low = NormalizationLowerGet.Get();
                    var high = NormalizationUpperGet.Get();
                    upperThresholdTextbox.BoundsAndStepSize(low, 0,0.01);
                    lowerThresholdTextbox.BoundsAndStepSize(-140,high,0.01);
                    break;
                
                // Goes through the detection getter, which also swaps visible boxes and the
                // comparison text.
                case nameof(DpdConfigurationModel.Detection):
                    DetectionModeGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.DetectionPeakThreshold):
                    PeakThresholdGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.DetectionPowerThreshold):
                    PowerThresholdGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.CountsGreaterThanPeakThreshold):
                    CountsGreaterThanGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.CountsLessThanPowerThreshold):
                    CountsLessThanGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.TimeFilterCoefficient):
                    TimeFilterCoefficientGet?.Get();
                    break;
                case nameof(DpdConfigurationModel.EnableRepeatedEstimationInTDD):
                    RepeatEstimateTddEnableGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// Only the DPD and CLGC enable flags matter here; other DpdInitModel properties are
        /// ignored.
        /// </summary>
        public void NotifyPropertyChanged(DpdInitModel model, string propertyName)
        {
            if (propertyName == nameof(DpdInitModel.Enable) || propertyName == nameof(DpdInitModel.ClgcEnable))
            {
                // The CLGC group follows ClgcEnable alone, and its caption gains " (Disabled)"
                // when off, while the outer panel follows either flag through setPanelEnabled.
                clgcgroup.Enabled = model.ClgcEnable;
                clgcgroup.Text = "Closed-Loop Gain Control" + (model.ClgcEnable ? "" : " (Disabled)");
                setPanelEnabled?.Invoke();
                EnableGet?.Get();
            }
        }

        /// <summary>
        /// The hint about required loopback setup is shown only while the view model reports DPD
        /// cannot be enabled.
        /// </summary>
        public void NotifyPropertyChanged(DpdViewModel model, string propertyName)
        {
            if (propertyName == nameof(DpdViewModel.DpdCanEnable))
                dpdConditionsLabel.Visible = !model.DpdCanEnable;
        }

        /// <summary>
        /// Disabling the port disables this whole control, including the enable check boxes.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if(propertyName == nameof(PortModel.PortEnabled))
                Enabled = model.PortEnabled;
        }
        
        /// <summary>
        /// The property name is compared as a string, so a Region change from the subscribed
        /// coefficients view model refreshes the region textbox.
        /// </summary>
        public void NotifyPropertyChanged(FileUploadViewModel<adrv9001_DpdCoefficients_t> model, string propertyName)
        {
            if (propertyName == nameof(DpdCoefficientsViewModel.Region))
            {
                RegionGet?.Get();
            }
        }

        /// <summary>
        /// Region entry depends on frequency hopping but is re-evaluated only when
        /// CarrierConfigurationMode is reported, while the TDD/hopping flags update the
        /// repeated-estimation checkbox.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.CarrierConfigurationMode):
                    regionTextbox.Enabled = model.FrequencyHoppingEnabled;
                    break;
                case nameof(NavassaDeviceModel.AutomatedTddEnable):
                case nameof(NavassaDeviceModel.FrequencyHoppingEnabled):
                    setRepeatEstimateTddEnableAllowed();
                    break;
            }
        }

        /// <summary>
        /// Set in RegisterPlugin because they capture that call's port and device models; they stay
        /// null until then.
        /// </summary>
        private System.Action setPanelEnabled;
        private System.Action setRepeatEstimateTddEnableAllowed;

        /// <summary>
        /// Standard designer dispose: releases the designer component container, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Combo for the detection mode whose items show short words so the activation group reads
        /// as a sentence: Peak reads "above", Power reads "below".
        /// </summary>
        public class DetectionBox: Raldaren.Thisavros.Forms.Controls.EnumComboBox<Detection>
        {
            public DetectionBox()
            {
                // The designer binds DisplayMember to Label and ValueMember to Enum, which is how
                // the enum transactions read and set the selection.
                this.DataSource = new []
                {
                    new EnumViewModel<Detection>()
                    {
                        Enum = Detection.Peak,
                        Label = "above"
                    },
                    new EnumViewModel<Detection>()
                    {
                        Enum = Detection.Power,
                        Label = "below"
                    }
                };
            }
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.clgcFilterAlphaTextbox = new Raldaren.Thisavros.Forms.PositiveDoubleTextBox();
            this.clgcGainTargetTextbox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.clgcLoopOpenCheckbox = new System.Windows.Forms.CheckBox();
            this.dbLabel1 = new System.Windows.Forms.Label();
            this.clgcFilterAlphaLabel = new System.Windows.Forms.Label();
            this.clgcLoopOpenLabel = new System.Windows.Forms.Label();
            this.clgcGainTargetLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dpdClgcEnableCheckBoxes1 = new Navassa.Periplous.UserControls.Advanced.DpdClgcEnableCheckBoxes();
            this.dpdConditionsLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.captureDelayHelp = new System.Windows.Forms.PictureBox();
            this.captureDelayTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.captureDelayLabel = new System.Windows.Forms.Label();
            this.clgcgroup = new System.Windows.Forms.GroupBox();
            this.repeatEstimationHelp = new System.Windows.Forms.PictureBox();
            this.repeatedEstimationTddBox = new System.Windows.Forms.CheckBox();
            this.loopOpenHelp = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.repeatedEstimationTddLabel = new System.Windows.Forms.Label();
            this.timeFilterHelp = new System.Windows.Forms.PictureBox();
            this.timeFilterCoefficientBox = new Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox();
            this.timeFilterLabel = new System.Windows.Forms.Label();
            this.dpdRegionsGroupBox1 = new Navassa.Periplous.UserControls.DpdConfigurationTab.DpdRegionsGroupBox();
            this.numSamplesBox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comparisonBox = new System.Windows.Forms.ComboBox();
            this.peakCountsTextBox = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.powerCountsTextBox = new Raldaren.Thisavros.Forms.UInt16TextBox();
            this.detectionSelector = new Navassa.Periplous.UserControls.DpdConfigurationTab.DpdConfigurationChannelGroup.DetectionBox();
            this.detectionModeLabel = new System.Windows.Forms.Label();
            this.peakThresholdTextBox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.powerThresholdTextBox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.thresholdLabel = new System.Windows.Forms.Label();
            this.dbfsLabel3 = new System.Windows.Forms.Label();
            this.regionTextbox = new Raldaren.Thisavros.Forms.UInt8TextBox();
            this.regionLabel = new System.Windows.Forms.Label();
            this.dpdCoefficientSelector1 = new Navassa.Periplous.UserControls.DpdConfigurationTab.DpdCoefficientSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.saveCoefficientsButton = new System.Windows.Forms.Button();
            this.immediateLutBox = new System.Windows.Forms.CheckBox();
            this.rxTxNormalizationBox = new System.Windows.Forms.GroupBox();
            this.dbfsLabel2 = new System.Windows.Forms.Label();
            this.upperThresholdTextbox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.upperThresholdLabel = new System.Windows.Forms.Label();
            this.dbfsLabel1 = new System.Windows.Forms.Label();
            this.lowerThresholdTextbox = new Raldaren.Thisavros.Forms.StepSignedDoubleTextBox();
            this.lowerThresholdLabel = new System.Windows.Forms.Label();
            this.additionalPowerScaleTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.additionalPowerScaleLabel = new System.Windows.Forms.Label();
            this.numSamplesLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.captureDelayHelp)).BeginInit();
            this.clgcgroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repeatEstimationHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loopOpenHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFilterHelp)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.rxTxNormalizationBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // clgcFilterAlphaTextbox
            // 
            this.clgcFilterAlphaTextbox.Location = new System.Drawing.Point(272, 163);
            this.clgcFilterAlphaTextbox.Margin = new System.Windows.Forms.Padding(6);
            this.clgcFilterAlphaTextbox.Name = "clgcFilterAlphaTextbox";
            this.clgcFilterAlphaTextbox.Setter = null;
            this.clgcFilterAlphaTextbox.Size = new System.Drawing.Size(186, 31);
            this.clgcFilterAlphaTextbox.TabIndex = 1;
            this.clgcFilterAlphaTextbox.Text = "0";
            this.clgcFilterAlphaTextbox.Value = 0D;
            // 
            // clgcGainTargetTextbox
            // 
            this.clgcGainTargetTextbox.Location = new System.Drawing.Point(272, 106);
            this.clgcGainTargetTextbox.Margin = new System.Windows.Forms.Padding(6);
            this.clgcGainTargetTextbox.Name = "clgcGainTargetTextbox";
            this.clgcGainTargetTextbox.Setter = null;
            this.clgcGainTargetTextbox.Size = new System.Drawing.Size(186, 31);
            this.clgcGainTargetTextbox.TabIndex = 1;
            this.clgcGainTargetTextbox.Text = "0";
            this.clgcGainTargetTextbox.Value = 0D;
            // 
            // clgcLoopOpenCheckbox
            // 
            this.clgcLoopOpenCheckbox.Location = new System.Drawing.Point(272, 54);
            this.clgcLoopOpenCheckbox.Margin = new System.Windows.Forms.Padding(6);
            this.clgcLoopOpenCheckbox.Name = "clgcLoopOpenCheckbox";
            this.clgcLoopOpenCheckbox.Size = new System.Drawing.Size(190, 31);
            this.clgcLoopOpenCheckbox.TabIndex = 0;
            this.clgcLoopOpenCheckbox.UseVisualStyleBackColor = true;
            // 
            // dbLabel1
            // 
            this.dbLabel1.AutoSize = true;
            this.dbLabel1.Location = new System.Drawing.Point(241, 58);
            this.dbLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dbLabel1.Name = "dbLabel1";
            this.dbLabel1.Size = new System.Drawing.Size(20, 13);
            this.dbLabel1.TabIndex = 9;
            this.dbLabel1.Text = "dB";
            // 
            // clgcFilterAlphaLabel
            // 
            this.clgcFilterAlphaLabel.AutoSize = true;
            this.clgcFilterAlphaLabel.Location = new System.Drawing.Point(8, 171);
            this.clgcFilterAlphaLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.clgcFilterAlphaLabel.Name = "clgcFilterAlphaLabel";
            this.clgcFilterAlphaLabel.Size = new System.Drawing.Size(185, 25);
            this.clgcFilterAlphaLabel.TabIndex = 8;
            this.clgcFilterAlphaLabel.Text = "CLGC Filter Alpha";
            // 
            // clgcLoopOpenLabel
            // 
            this.clgcLoopOpenLabel.AutoSize = true;
            this.clgcLoopOpenLabel.Location = new System.Drawing.Point(8, 56);
            this.clgcLoopOpenLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.clgcLoopOpenLabel.Name = "clgcLoopOpenLabel";
            this.clgcLoopOpenLabel.Size = new System.Drawing.Size(182, 25);
            this.clgcLoopOpenLabel.TabIndex = 8;
            this.clgcLoopOpenLabel.Text = "CLGC Loop Open";
            // 
            // clgcGainTargetLabel
            // 
            this.clgcGainTargetLabel.AutoSize = true;
            this.clgcGainTargetLabel.Location = new System.Drawing.Point(8, 113);
            this.clgcGainTargetLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.clgcGainTargetLabel.Name = "clgcGainTargetLabel";
            this.clgcGainTargetLabel.Size = new System.Drawing.Size(189, 25);
            this.clgcGainTargetLabel.TabIndex = 8;
            this.clgcGainTargetLabel.Text = "CLGC Gain Target";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dpdClgcEnableCheckBoxes1);
            this.groupBox1.Controls.Add(this.dpdConditionsLabel);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(736, 2254);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // dpdClgcEnableCheckBoxes1
            // 
            this.dpdClgcEnableCheckBoxes1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dpdClgcEnableCheckBoxes1.Location = new System.Drawing.Point(12, 52);
            this.dpdClgcEnableCheckBoxes1.Margin = new System.Windows.Forms.Padding(12);
            this.dpdClgcEnableCheckBoxes1.Name = "dpdClgcEnableCheckBoxes1";
            this.dpdClgcEnableCheckBoxes1.Size = new System.Drawing.Size(686, 54);
            this.dpdClgcEnableCheckBoxes1.TabIndex = 12;
            // 
            // dpdConditionsLabel
            // 
            this.dpdConditionsLabel.Location = new System.Drawing.Point(26, 137);
            this.dpdConditionsLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.dpdConditionsLabel.Name = "dpdConditionsLabel";
            this.dpdConditionsLabel.Size = new System.Drawing.Size(610, 50);
            this.dpdConditionsLabel.TabIndex = 11;
            this.dpdConditionsLabel.Text = "Enabling DPD requires configuring External Loopback in the Board Configuration pa" +
    "ne.";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.captureDelayHelp);
            this.panel1.Controls.Add(this.captureDelayTextbox);
            this.panel1.Controls.Add(this.captureDelayLabel);
            this.panel1.Controls.Add(this.clgcgroup);
            this.panel1.Controls.Add(this.timeFilterHelp);
            this.panel1.Controls.Add(this.timeFilterCoefficientBox);
            this.panel1.Controls.Add(this.timeFilterLabel);
            this.panel1.Controls.Add(this.dpdRegionsGroupBox1);
            this.panel1.Controls.Add(this.numSamplesBox);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.regionTextbox);
            this.panel1.Controls.Add(this.regionLabel);
            this.panel1.Controls.Add(this.dpdCoefficientSelector1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.saveCoefficientsButton);
            this.panel1.Controls.Add(this.immediateLutBox);
            this.panel1.Controls.Add(this.rxTxNormalizationBox);
            this.panel1.Controls.Add(this.additionalPowerScaleTextbox);
            this.panel1.Controls.Add(this.additionalPowerScaleLabel);
            this.panel1.Controls.Add(this.numSamplesLabel);
            this.panel1.Location = new System.Drawing.Point(12, 213);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 2031);
            this.panel1.TabIndex = 9;
            // 
            // captureDelayHelp
            // 
            this.captureDelayHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.captureDelayHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.captureDelayHelp.Image = global::Navassa.Periplous.Properties.Resources.Question;
            this.captureDelayHelp.Location = new System.Drawing.Point(504, 54);
            this.captureDelayHelp.Margin = new System.Windows.Forms.Padding(6);
            this.captureDelayHelp.Name = "captureDelayHelp";
            this.captureDelayHelp.Size = new System.Drawing.Size(62, 69);
            this.captureDelayHelp.TabIndex = 30;
            this.captureDelayHelp.TabStop = false;
            this.captureDelayHelp.Click += new System.EventHandler(this.captureDelayHelpClick);
            // 
            // captureDelayTextbox
            // 
            this.captureDelayTextbox.Location = new System.Drawing.Point(300, 67);
            this.captureDelayTextbox.Margin = new System.Windows.Forms.Padding(4);
            this.captureDelayTextbox.Name = "captureDelayTextbox";
            this.captureDelayTextbox.Setter = null;
            this.captureDelayTextbox.Size = new System.Drawing.Size(186, 31);
            this.captureDelayTextbox.TabIndex = 29;
            this.captureDelayTextbox.Text = "0";
            this.captureDelayTextbox.Value = ((uint)(0u));
            // 
            // captureDelayLabel
            // 
            this.captureDelayLabel.AutoSize = true;
            this.captureDelayLabel.Location = new System.Drawing.Point(36, 75);
            this.captureDelayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.captureDelayLabel.Name = "captureDelayLabel";
            this.captureDelayLabel.Size = new System.Drawing.Size(192, 25);
            this.captureDelayLabel.TabIndex = 28;
            this.captureDelayLabel.Text = "Capture Delay (μs)";
            // 
            // clgcgroup
            // 
            this.clgcgroup.Controls.Add(this.repeatEstimationHelp);
            this.clgcgroup.Controls.Add(this.repeatedEstimationTddBox);
            this.clgcgroup.Controls.Add(this.loopOpenHelp);
            this.clgcgroup.Controls.Add(this.label5);
            this.clgcgroup.Controls.Add(this.clgcFilterAlphaLabel);
            this.clgcgroup.Controls.Add(this.clgcFilterAlphaTextbox);
            this.clgcgroup.Controls.Add(this.clgcGainTargetLabel);
            this.clgcgroup.Controls.Add(this.clgcGainTargetTextbox);
            this.clgcgroup.Controls.Add(this.clgcLoopOpenLabel);
            this.clgcgroup.Controls.Add(this.clgcLoopOpenCheckbox);
            this.clgcgroup.Controls.Add(this.repeatedEstimationTddLabel);
            this.clgcgroup.Location = new System.Drawing.Point(28, 227);
            this.clgcgroup.Margin = new System.Windows.Forms.Padding(6);
            this.clgcgroup.Name = "clgcgroup";
            this.clgcgroup.Padding = new System.Windows.Forms.Padding(6);
            this.clgcgroup.Size = new System.Drawing.Size(598, 281);
            this.clgcgroup.TabIndex = 27;
            this.clgcgroup.TabStop = false;
            this.clgcgroup.Text = "Closed-Loop Gain Control";
            // 
            // repeatEstimationHelp
            // 
            this.repeatEstimationHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.repeatEstimationHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.repeatEstimationHelp.Image = global::Navassa.Periplous.Properties.Resources.Question;
            this.repeatEstimationHelp.Location = new System.Drawing.Point(476, 212);
            this.repeatEstimationHelp.Margin = new System.Windows.Forms.Padding(6);
            this.repeatEstimationHelp.Name = "repeatEstimationHelp";
            this.repeatEstimationHelp.Size = new System.Drawing.Size(62, 69);
            this.repeatEstimationHelp.TabIndex = 31;
            this.repeatEstimationHelp.TabStop = false;
            this.repeatEstimationHelp.Click += new System.EventHandler(this.repeatEstimateTddHelpClick);
            // 
            // repeatedEstimationTddBox
            // 
            this.repeatedEstimationTddBox.Location = new System.Drawing.Point(270, 218);
            this.repeatedEstimationTddBox.Margin = new System.Windows.Forms.Padding(6);
            this.repeatedEstimationTddBox.Name = "repeatedEstimationTddBox";
            this.repeatedEstimationTddBox.Size = new System.Drawing.Size(190, 31);
            this.repeatedEstimationTddBox.TabIndex = 29;
            this.repeatedEstimationTddBox.UseVisualStyleBackColor = true;
            // 
            // loopOpenHelp
            // 
            this.loopOpenHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loopOpenHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loopOpenHelp.Image = global::Navassa.Periplous.Properties.Resources.Question;
            this.loopOpenHelp.Location = new System.Drawing.Point(476, 37);
            this.loopOpenHelp.Margin = new System.Windows.Forms.Padding(6);
            this.loopOpenHelp.Name = "loopOpenHelp";
            this.loopOpenHelp.Size = new System.Drawing.Size(62, 69);
            this.loopOpenHelp.TabIndex = 28;
            this.loopOpenHelp.TabStop = false;
            this.loopOpenHelp.Click += new System.EventHandler(this.loopOpenHelpClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(478, 112);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 25);
            this.label5.TabIndex = 13;
            this.label5.Text = "dB";
            // 
            // repeatedEstimationTddLabel
            // 
            this.repeatedEstimationTddLabel.AutoSize = true;
            this.repeatedEstimationTddLabel.Location = new System.Drawing.Point(6, 220);
            this.repeatedEstimationTddLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.repeatedEstimationTddLabel.Name = "repeatedEstimationTddLabel";
            this.repeatedEstimationTddLabel.Size = new System.Drawing.Size(260, 25);
            this.repeatedEstimationTddLabel.TabIndex = 30;
            this.repeatedEstimationTddLabel.Text = "Repeated Estimation TDD";
            // 
            // timeFilterHelp
            // 
            this.timeFilterHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.timeFilterHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.timeFilterHelp.Image = global::Navassa.Periplous.Properties.Resources.Question;
            this.timeFilterHelp.Location = new System.Drawing.Point(504, 152);
            this.timeFilterHelp.Margin = new System.Windows.Forms.Padding(6);
            this.timeFilterHelp.Name = "timeFilterHelp";
            this.timeFilterHelp.Size = new System.Drawing.Size(62, 69);
            this.timeFilterHelp.TabIndex = 26;
            this.timeFilterHelp.TabStop = false;
            this.timeFilterHelp.Click += new System.EventHandler(this.timeFilterHelpClick);
            // 
            // timeFilterCoefficientBox
            // 
            this.timeFilterCoefficientBox.Location = new System.Drawing.Point(300, 165);
            this.timeFilterCoefficientBox.Margin = new System.Windows.Forms.Padding(4);
            this.timeFilterCoefficientBox.Name = "timeFilterCoefficientBox";
            this.timeFilterCoefficientBox.Setter = null;
            this.timeFilterCoefficientBox.Size = new System.Drawing.Size(186, 31);
            this.timeFilterCoefficientBox.TabIndex = 25;
            this.timeFilterCoefficientBox.Text = "0";
            this.timeFilterCoefficientBox.Value = 0D;
            // 
            // timeFilterLabel
            // 
            this.timeFilterLabel.AutoSize = true;
            this.timeFilterLabel.Location = new System.Drawing.Point(34, 171);
            this.timeFilterLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.timeFilterLabel.Name = "timeFilterLabel";
            this.timeFilterLabel.Size = new System.Drawing.Size(221, 25);
            this.timeFilterLabel.TabIndex = 24;
            this.timeFilterLabel.Text = "Time Filter Coefficient";
            // 
            // dpdRegionsGroupBox1
            // 
            this.dpdRegionsGroupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dpdRegionsGroupBox1.Location = new System.Drawing.Point(28, 1041);
            this.dpdRegionsGroupBox1.Margin = new System.Windows.Forms.Padding(12);
            this.dpdRegionsGroupBox1.Name = "dpdRegionsGroupBox1";
            this.dpdRegionsGroupBox1.Size = new System.Drawing.Size(598, 477);
            this.dpdRegionsGroupBox1.TabIndex = 23;
            // 
            // numSamplesBox
            // 
            this.numSamplesBox.Location = new System.Drawing.Point(300, 19);
            this.numSamplesBox.Margin = new System.Windows.Forms.Padding(6);
            this.numSamplesBox.Name = "numSamplesBox";
            this.numSamplesBox.Setter = null;
            this.numSamplesBox.Size = new System.Drawing.Size(186, 31);
            this.numSamplesBox.TabIndex = 22;
            this.numSamplesBox.Text = "0";
            this.numSamplesBox.Value = ((uint)(0u));
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.comparisonBox);
            this.groupBox2.Controls.Add(this.peakCountsTextBox);
            this.groupBox2.Controls.Add(this.powerCountsTextBox);
            this.groupBox2.Controls.Add(this.detectionSelector);
            this.groupBox2.Controls.Add(this.detectionModeLabel);
            this.groupBox2.Controls.Add(this.peakThresholdTextBox);
            this.groupBox2.Controls.Add(this.powerThresholdTextBox);
            this.groupBox2.Controls.Add(this.thresholdLabel);
            this.groupBox2.Controls.Add(this.dbfsLabel3);
            this.groupBox2.Location = new System.Drawing.Point(28, 731);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(596, 296);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Activation";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(478, 181);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 25);
            this.label4.TabIndex = 25;
            this.label4.Text = "then";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(478, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 25);
            this.label3.TabIndex = 24;
            this.label3.Text = "the";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 237);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(276, 25);
            this.label2.TabIndex = 23;
            this.label2.Text = "the capture is DISCARDED.";
            // 
            // comparisonBox
            // 
            this.comparisonBox.Enabled = false;
            this.comparisonBox.FormattingEnabled = true;
            this.comparisonBox.Location = new System.Drawing.Point(12, 173);
            this.comparisonBox.Margin = new System.Windows.Forms.Padding(6);
            this.comparisonBox.Name = "comparisonBox";
            this.comparisonBox.Size = new System.Drawing.Size(228, 33);
            this.comparisonBox.TabIndex = 22;
            // 
            // peakCountsTextBox
            // 
            this.peakCountsTextBox.Location = new System.Drawing.Point(272, 175);
            this.peakCountsTextBox.Margin = new System.Windows.Forms.Padding(6);
            this.peakCountsTextBox.Name = "peakCountsTextBox";
            this.peakCountsTextBox.Setter = null;
            this.peakCountsTextBox.Size = new System.Drawing.Size(186, 31);
            this.peakCountsTextBox.TabIndex = 21;
            this.peakCountsTextBox.Text = "0";
            this.peakCountsTextBox.Value = ((ushort)(0));
            // 
            // powerCountsTextBox
            // 
            this.powerCountsTextBox.Location = new System.Drawing.Point(272, 175);
            this.powerCountsTextBox.Margin = new System.Windows.Forms.Padding(6);
            this.powerCountsTextBox.Name = "powerCountsTextBox";
            this.powerCountsTextBox.Setter = null;
            this.powerCountsTextBox.Size = new System.Drawing.Size(186, 31);
            this.powerCountsTextBox.TabIndex = 21;
            this.powerCountsTextBox.Text = "0";
            this.powerCountsTextBox.Value = ((ushort)(0));
            // 
            // detectionSelector
            // 
            this.detectionSelector.DisplayMember = "Label";
            this.detectionSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detectionSelector.FormattingEnabled = true;
            this.detectionSelector.Location = new System.Drawing.Point(272, 52);
            this.detectionSelector.Margin = new System.Windows.Forms.Padding(6);
            this.detectionSelector.Name = "detectionSelector";
            this.detectionSelector.Size = new System.Drawing.Size(186, 33);
            this.detectionSelector.TabIndex = 20;
            this.detectionSelector.ValueMember = "Enum";
            // 
            // detectionModeLabel
            // 
            this.detectionModeLabel.AutoSize = true;
            this.detectionModeLabel.Location = new System.Drawing.Point(8, 58);
            this.detectionModeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.detectionModeLabel.Name = "detectionModeLabel";
            this.detectionModeLabel.Size = new System.Drawing.Size(225, 25);
            this.detectionModeLabel.TabIndex = 19;
            this.detectionModeLabel.Text = "If the number of points";
            // 
            // peakThresholdTextBox
            // 
            this.peakThresholdTextBox.Location = new System.Drawing.Point(272, 115);
            this.peakThresholdTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.peakThresholdTextBox.Name = "peakThresholdTextBox";
            this.peakThresholdTextBox.Setter = null;
            this.peakThresholdTextBox.Size = new System.Drawing.Size(186, 31);
            this.peakThresholdTextBox.TabIndex = 14;
            this.peakThresholdTextBox.Text = "0";
            this.peakThresholdTextBox.Value = 0D;
            // 
            // powerThresholdTextBox
            // 
            this.powerThresholdTextBox.Location = new System.Drawing.Point(272, 115);
            this.powerThresholdTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.powerThresholdTextBox.Name = "powerThresholdTextBox";
            this.powerThresholdTextBox.Setter = null;
            this.powerThresholdTextBox.Size = new System.Drawing.Size(186, 31);
            this.powerThresholdTextBox.TabIndex = 14;
            this.powerThresholdTextBox.Text = "0";
            this.powerThresholdTextBox.Value = 0D;
            // 
            // thresholdLabel
            // 
            this.thresholdLabel.AutoSize = true;
            this.thresholdLabel.Location = new System.Drawing.Point(8, 117);
            this.thresholdLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.thresholdLabel.Name = "thresholdLabel";
            this.thresholdLabel.Size = new System.Drawing.Size(223, 25);
            this.thresholdLabel.TabIndex = 13;
            this.thresholdLabel.Text = "activation threshold of";
            // 
            // dbfsLabel3
            // 
            this.dbfsLabel3.AutoSize = true;
            this.dbfsLabel3.Location = new System.Drawing.Point(478, 117);
            this.dbfsLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dbfsLabel3.Name = "dbfsLabel3";
            this.dbfsLabel3.Size = new System.Drawing.Size(65, 25);
            this.dbfsLabel3.TabIndex = 15;
            this.dbfsLabel3.Text = "dBFS";
            // 
            // regionTextbox
            // 
            this.regionTextbox.Location = new System.Drawing.Point(302, 1824);
            this.regionTextbox.Margin = new System.Windows.Forms.Padding(6);
            this.regionTextbox.Name = "regionTextbox";
            this.regionTextbox.Setter = null;
            this.regionTextbox.Size = new System.Drawing.Size(186, 31);
            this.regionTextbox.TabIndex = 20;
            this.regionTextbox.Text = "0";
            this.regionTextbox.Value = ((byte)(0));
            // 
            // regionLabel
            // 
            this.regionLabel.AutoSize = true;
            this.regionLabel.Location = new System.Drawing.Point(36, 1830);
            this.regionLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.regionLabel.Name = "regionLabel";
            this.regionLabel.Size = new System.Drawing.Size(80, 25);
            this.regionLabel.TabIndex = 19;
            this.regionLabel.Text = "Region";
            // 
            // dpdCoefficientSelector1
            // 
            this.dpdCoefficientSelector1.DisplayMember = "DisplayName";
            this.dpdCoefficientSelector1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dpdCoefficientSelector1.FormattingEnabled = true;
            this.dpdCoefficientSelector1.Location = new System.Drawing.Point(28, 1778);
            this.dpdCoefficientSelector1.Margin = new System.Windows.Forms.Padding(6);
            this.dpdCoefficientSelector1.Name = "dpdCoefficientSelector1";
            this.dpdCoefficientSelector1.Size = new System.Drawing.Size(594, 33);
            this.dpdCoefficientSelector1.TabIndex = 18;
            this.dpdCoefficientSelector1.ValueMember = "ID";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 1656);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 90);
            this.label1.TabIndex = 17;
            this.label1.Text = "Click this button to save DPD coefficients from your last transmission. Use the d" +
    "rop-down selector below to upload a file from your PC to set the initial DPD coe" +
    "fficients.";
            // 
            // saveCoefficientsButton
            // 
            this.saveCoefficientsButton.Location = new System.Drawing.Point(28, 1595);
            this.saveCoefficientsButton.Margin = new System.Windows.Forms.Padding(6);
            this.saveCoefficientsButton.Name = "saveCoefficientsButton";
            this.saveCoefficientsButton.Size = new System.Drawing.Size(598, 44);
            this.saveCoefficientsButton.TabIndex = 16;
            this.saveCoefficientsButton.Text = "Save DPD Coefficients From Last Transmission";
            this.saveCoefficientsButton.UseVisualStyleBackColor = true;
            // 
            // immediateLutBox
            // 
            this.immediateLutBox.AutoSize = true;
            this.immediateLutBox.Location = new System.Drawing.Point(42, 1535);
            this.immediateLutBox.Margin = new System.Windows.Forms.Padding(4);
            this.immediateLutBox.Name = "immediateLutBox";
            this.immediateLutBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.immediateLutBox.Size = new System.Drawing.Size(286, 29);
            this.immediateLutBox.TabIndex = 15;
            this.immediateLutBox.Text = "Immediate LUT Switching";
            this.immediateLutBox.UseVisualStyleBackColor = true;
            // 
            // rxTxNormalizationBox
            // 
            this.rxTxNormalizationBox.Controls.Add(this.dbfsLabel2);
            this.rxTxNormalizationBox.Controls.Add(this.upperThresholdTextbox);
            this.rxTxNormalizationBox.Controls.Add(this.upperThresholdLabel);
            this.rxTxNormalizationBox.Controls.Add(this.dbfsLabel1);
            this.rxTxNormalizationBox.Controls.Add(this.lowerThresholdTextbox);
            this.rxTxNormalizationBox.Controls.Add(this.lowerThresholdLabel);
            this.rxTxNormalizationBox.Location = new System.Drawing.Point(28, 545);
            this.rxTxNormalizationBox.Margin = new System.Windows.Forms.Padding(4);
            this.rxTxNormalizationBox.Name = "rxTxNormalizationBox";
            this.rxTxNormalizationBox.Padding = new System.Windows.Forms.Padding(4);
            this.rxTxNormalizationBox.Size = new System.Drawing.Size(598, 169);
            this.rxTxNormalizationBox.TabIndex = 14;
            this.rxTxNormalizationBox.TabStop = false;
            this.rxTxNormalizationBox.Text = "Rx/Tx Normalization";
            // 
            // dbfsLabel2
            // 
            this.dbfsLabel2.AutoSize = true;
            this.dbfsLabel2.Location = new System.Drawing.Point(478, 115);
            this.dbfsLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dbfsLabel2.Name = "dbfsLabel2";
            this.dbfsLabel2.Size = new System.Drawing.Size(65, 25);
            this.dbfsLabel2.TabIndex = 12;
            this.dbfsLabel2.Text = "dBFS";
            // 
            // upperThresholdTextbox
            // 
            this.upperThresholdTextbox.Location = new System.Drawing.Point(272, 112);
            this.upperThresholdTextbox.Margin = new System.Windows.Forms.Padding(4);
            this.upperThresholdTextbox.Name = "upperThresholdTextbox";
            this.upperThresholdTextbox.Setter = null;
            this.upperThresholdTextbox.Size = new System.Drawing.Size(186, 31);
            this.upperThresholdTextbox.TabIndex = 11;
            this.upperThresholdTextbox.Text = "0";
            this.upperThresholdTextbox.Value = 0D;
            // 
            // upperThresholdLabel
            // 
            this.upperThresholdLabel.AutoSize = true;
            this.upperThresholdLabel.Location = new System.Drawing.Point(8, 115);
            this.upperThresholdLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.upperThresholdLabel.Name = "upperThresholdLabel";
            this.upperThresholdLabel.Size = new System.Drawing.Size(172, 25);
            this.upperThresholdLabel.TabIndex = 10;
            this.upperThresholdLabel.Text = "Upper Threshold";
            // 
            // dbfsLabel1
            // 
            this.dbfsLabel1.AutoSize = true;
            this.dbfsLabel1.Location = new System.Drawing.Point(478, 56);
            this.dbfsLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dbfsLabel1.Name = "dbfsLabel1";
            this.dbfsLabel1.Size = new System.Drawing.Size(65, 25);
            this.dbfsLabel1.TabIndex = 9;
            this.dbfsLabel1.Text = "dBFS";
            // 
            // lowerThresholdTextbox
            // 
            this.lowerThresholdTextbox.Location = new System.Drawing.Point(272, 54);
            this.lowerThresholdTextbox.Margin = new System.Windows.Forms.Padding(4);
            this.lowerThresholdTextbox.Name = "lowerThresholdTextbox";
            this.lowerThresholdTextbox.Setter = null;
            this.lowerThresholdTextbox.Size = new System.Drawing.Size(186, 31);
            this.lowerThresholdTextbox.TabIndex = 8;
            this.lowerThresholdTextbox.Text = "0";
            this.lowerThresholdTextbox.Value = 0D;
            // 
            // lowerThresholdLabel
            // 
            this.lowerThresholdLabel.AutoSize = true;
            this.lowerThresholdLabel.Location = new System.Drawing.Point(8, 56);
            this.lowerThresholdLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lowerThresholdLabel.Name = "lowerThresholdLabel";
            this.lowerThresholdLabel.Size = new System.Drawing.Size(172, 25);
            this.lowerThresholdLabel.TabIndex = 7;
            this.lowerThresholdLabel.Text = "Lower Threshold";
            // 
            // additionalPowerScaleTextbox
            // 
            this.additionalPowerScaleTextbox.Location = new System.Drawing.Point(300, 115);
            this.additionalPowerScaleTextbox.Margin = new System.Windows.Forms.Padding(4);
            this.additionalPowerScaleTextbox.Name = "additionalPowerScaleTextbox";
            this.additionalPowerScaleTextbox.Setter = null;
            this.additionalPowerScaleTextbox.Size = new System.Drawing.Size(186, 31);
            this.additionalPowerScaleTextbox.TabIndex = 13;
            this.additionalPowerScaleTextbox.Text = "0";
            this.additionalPowerScaleTextbox.Value = ((uint)(0u));
            // 
            // additionalPowerScaleLabel
            // 
            this.additionalPowerScaleLabel.AutoSize = true;
            this.additionalPowerScaleLabel.Location = new System.Drawing.Point(34, 121);
            this.additionalPowerScaleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.additionalPowerScaleLabel.Name = "additionalPowerScaleLabel";
            this.additionalPowerScaleLabel.Size = new System.Drawing.Size(233, 25);
            this.additionalPowerScaleLabel.TabIndex = 12;
            this.additionalPowerScaleLabel.Text = "Additional Power Scale";
            // 
            // numSamplesLabel
            // 
            this.numSamplesLabel.AutoSize = true;
            this.numSamplesLabel.Location = new System.Drawing.Point(34, 25);
            this.numSamplesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.numSamplesLabel.Name = "numSamplesLabel";
            this.numSamplesLabel.Size = new System.Drawing.Size(200, 25);
            this.numSamplesLabel.TabIndex = 8;
            this.numSamplesLabel.Text = "Number of Samples";
            // 
            // DpdConfigurationChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DpdConfigurationChannelGroup";
            this.Size = new System.Drawing.Size(736, 2254);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.captureDelayHelp)).EndInit();
            this.clgcgroup.ResumeLayout(false);
            this.clgcgroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repeatEstimationHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loopOpenHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFilterHelp)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.rxTxNormalizationBox.ResumeLayout(false);
            this.rxTxNormalizationBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox immediateLutBox;
        private System.Windows.Forms.GroupBox rxTxNormalizationBox;
        private System.Windows.Forms.Label dbfsLabel2;
        /// <summary>
        /// Upper and lower thresholds are StepSignedDoubleTextBox controls whose bounds are reset
        /// on each normalization notification.
        /// </summary>
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox upperThresholdTextbox;
        private System.Windows.Forms.Label upperThresholdLabel;
        private System.Windows.Forms.Label dbfsLabel1;
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox lowerThresholdTextbox;
        private System.Windows.Forms.Label lowerThresholdLabel;
        private Raldaren.Thisavros.Forms.UInt32TextBox additionalPowerScaleTextbox;
        private System.Windows.Forms.Label additionalPowerScaleLabel;
        private System.Windows.Forms.Label numSamplesLabel;
        private System.Windows.Forms.Label dpdConditionsLabel;
        private System.Windows.Forms.Button saveCoefficientsButton;
        private System.Windows.Forms.Label label1;
        private DpdCoefficientSelector dpdCoefficientSelector1;
        private System.Windows.Forms.Label regionLabel;
        /// <summary>
        /// Enabled only while frequency hopping is on, updated through the device model
        /// notification.
        /// </summary>
        private Raldaren.Thisavros.Forms.UInt8TextBox regionTextbox;
        private System.Windows.Forms.GroupBox groupBox2;
        private DpdConfigurationChannelGroup.DetectionBox detectionSelector;
        private System.Windows.Forms.Label detectionModeLabel;
        /// <summary>
        /// The peak and power threshold boxes sit at the same location; the detection getter keeps
        /// exactly one visible.
        /// </summary>
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox peakThresholdTextBox;
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox powerThresholdTextBox;
        private System.Windows.Forms.Label thresholdLabel;
        private System.Windows.Forms.Label dbfsLabel3;
        /// <summary>
        /// Like the threshold pair, the two count boxes overlap and are shown by detection mode.
        /// </summary>
        private Raldaren.Thisavros.Forms.UInt16TextBox peakCountsTextBox;
        private Raldaren.Thisavros.Forms.UInt16TextBox powerCountsTextBox;
        private Raldaren.Thisavros.Forms.UInt32TextBox numSamplesBox;
        private DpdRegionsGroupBox dpdRegionsGroupBox1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Disabled in the designer; it only displays the comparison phrase that the detection
        /// getter sets as its data source.
        /// </summary>
        private System.Windows.Forms.ComboBox comparisonBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Bounded 0 to 1.999 in 2^-10 steps by the constructor.
        /// </summary>
        private Raldaren.Thisavros.Forms.StepPositiveDoubleTextBox timeFilterCoefficientBox;
        private System.Windows.Forms.Label timeFilterLabel;
        private System.Windows.Forms.PictureBox timeFilterHelp;
        private Raldaren.Thisavros.Forms.PositiveDoubleTextBox clgcFilterAlphaTextbox;
        private Raldaren.Thisavros.Forms.StepSignedDoubleTextBox clgcGainTargetTextbox;
        private System.Windows.Forms.CheckBox clgcLoopOpenCheckbox;
        private System.Windows.Forms.Label clgcFilterAlphaLabel;
        private System.Windows.Forms.Label clgcGainTargetLabel;
        private System.Windows.Forms.Label dbLabel1;
        private System.Windows.Forms.Label clgcLoopOpenLabel;
        private Navassa.Periplous.UserControls.Advanced.DpdClgcEnableCheckBoxes dpdClgcEnableCheckBoxes1;
        private System.Windows.Forms.GroupBox clgcgroup;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox loopOpenHelp;
        private System.Windows.Forms.PictureBox captureDelayHelp;
        private Raldaren.Thisavros.Forms.UInt32TextBox captureDelayTextbox;
        private System.Windows.Forms.Label captureDelayLabel;
        private System.Windows.Forms.PictureBox repeatEstimationHelp;
        /// <summary>
        /// Enabled or disabled through setRepeatEstimateTddEnableAllowed, which may also clear the
        /// model flag it is bound to.
        /// </summary>
        private System.Windows.Forms.CheckBox repeatedEstimationTddBox;
        private System.Windows.Forms.Label repeatedEstimationTddLabel;
        #endregion
    }
}
