/*
 * A Windows Forms panel that edits a frequency-hopping configuration by pairing each control with
 * a getter and setter transaction over one property of the FrequencyHoppingModel. SetModel must
 * run first: it stores the device model, builds every transaction, routes control events into the
 * setters, and then subscribes this control to both the device model and its frequency-hopping
 * model. Model changes return through the two NotifyPropertyChanged overloads, which call the
 * matching getters and recompute the lower bound of the frame-duration box from the transition
 * time and the channel setting. The options in the hops-per-load list also switch between three
 * and two entries depending on MinFrameDuration_us.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.UserControls.FrequencyHopping;
using Navassa.Periplous.UserControls.GpioTab;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.FrequencyHopping;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    /// <summary>
    /// Subscribes to two model types, so each model's change notifications reach their own
    /// NotifyPropertyChanged overload.
    /// </summary>
    public class FhConfigurationGroup : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<FrequencyHoppingModel>
    {
        /// <summary>
        /// Each getter reads a value from the model through a lambda, and each setter writes a
        /// control value back through another. A getter and its setter share one prefixed property
        /// name.
        /// </summary>
        private ComboBoxEnumGetterTransaction<adrv9001_FhMode_e> HopModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_FhMode_e> HopModeSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_PllLfCoefficientMode_e> PllLfCoeffModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_PllLfCoefficientMode_e> PllLfCoeffModeSet { get; set; }
        private BoundedTextBoxGetterTransaction<uint> FrameDurationGet { get; set; }
        private BoundedTextBoxSetterTransaction<uint> FrameDurationSet { get; set; }
        private BoundedTextBoxGetterTransaction<double> TransitionTimeGet { get; set; }
        private BoundedTextBoxSetterTransaction<double> TransitionTimeSet { get; set; }
        private CheckBoxGetterTransaction DynamicLoadGet { get; set; }
        private CheckBoxSetterTransaction DynamicLoadSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_FhPerDynamicLoad_e> NumberOfRowsToLoadGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_FhPerDynamicLoad_e> NumberOfRowsToLoadSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_TableIndexCtrl_e> TableIndexControlGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_TableIndexCtrl_e> TableIndexControlSet { get; set; }
        private CheckBoxGetterTransaction ZeroIfGet { get; set; }
        private CheckBoxSetterTransaction ZeroIfSet { get; set; }
        /// <summary>
        /// Assigned in SetModel before either subscription is made, so notifications from the
        /// subscribed models find it set; minFrameDurationBoundary dereferences it.
        /// </summary>
        private NavassaDeviceModel _deviceModel;

        public FhConfigurationGroup()
        {
            InitializeComponent();
            // Transition time accepts 6.7 to 9999999.0 in steps of 0.1.
            transitionTimeTextbox.BoundsAndStepSize(6.7, 9999999.0, 0.1);
            // Starts at the single-channel floor of 13 that minFrameDurationBoundary uses, before
            // any model-driven recalculation.
            minFrameDurationTextBox.MinimumBoundOnly(13u);
        }

        /// <summary>
        /// Non-generic subclass so the designer field and InitializeComponent can name a concrete
        /// type. Its items are assigned later, from allThree or justTwo.
        /// </summary>
        public class NumberOfRowsToLoadBox : EnumComboBox<adrv9001_FhPerDynamicLoad_e> { }
        public class TableIndexControlBox : EnumComboBox<adrv9001_TableIndexCtrl_e>
        {
            public TableIndexControlBox()
            {
                // A fixed list of three labelled choices; the array order is the display order.
                DataSource = new[]
                {
                    new EnumViewModel<adrv9001_TableIndexCtrl_e>{Label = "Ping Pong", Enum = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_PING_PONG},
                    new EnumViewModel<adrv9001_TableIndexCtrl_e>{Label = "Loop", Enum = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_LOOP},
                    new EnumViewModel<adrv9001_TableIndexCtrl_e>{Label = "GPIO", Enum = adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_GPIO}
                };
            }
        }


        /// <summary>
        /// Used when MinFrameDuration_us is at least 40, so 40 gives One, Four and Eight, and 39
        /// falls back to justTwo.
        /// </summary>
        EnumViewModel<adrv9001_FhPerDynamicLoad_e>[] allThree = new[]
        {
            new EnumViewModel<adrv9001_FhPerDynamicLoad_e> {Label = "One", Enum = adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_ONE},
            new EnumViewModel<adrv9001_FhPerDynamicLoad_e> {Label = "Four", Enum = adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_FOUR},
            new EnumViewModel<adrv9001_FhPerDynamicLoad_e> {Label = "Eight", Enum = adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_EIGHT},
        };
        EnumViewModel<adrv9001_FhPerDynamicLoad_e>[] justTwo = new[]
        {
            new EnumViewModel<adrv9001_FhPerDynamicLoad_e> {Label = "Four", Enum = adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_FOUR},
            new EnumViewModel<adrv9001_FhPerDynamicLoad_e> {Label = "Eight", Enum = adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_EIGHT}
        };
        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            // Only the DataSource is swapped here; NumberOfRowsToLoadGet runs only on a
            // NumberOfRowsToLoad notification.
            if (propertyName == nameof(model.MinFrameDuration_us))
            {
                numberOfLinesToLoadSelector.DataSource =
                    40 <= model.MinFrameDuration_us ? allThree : justTwo;
            }

            switch (propertyName)
            {
                // Mode and the timing properties all feed the hop-mode options and the
                // frame-duration bound, so each of them triggers the same full refresh.
                case nameof(model.Mode):
                case nameof(model.MinFrameDuration_us):
                case nameof(model.TransitionTime_us):
                case nameof(model.PllLockWait_us):
                case nameof(model.PllPhaseSyncWait_us):
                    // The bound is recomputed before FrameDurationGet, so the box already has its
                    // new minimum when the value is read again. The null checks cover
                    // notifications that arrive before SetModel has built the transactions.
                    minFrameDurationBoundary(); TransitionTimeGet?.Get();
                    HopModeGet?.Get(); FrameDurationGet?.Get();
                    break;
                case nameof(model.DynamicTableLoad):
                    DynamicLoadGet?.Get(); break;
                case nameof(model.NumberOfRowsToLoad):
                    NumberOfRowsToLoadGet?.Get(); break;
                case nameof(model.TableIndexCtrl):
                    TableIndexControlGet?.Get(); break;
                case nameof(model.ZeroIf):
                    ZeroIfGet?.Get();
                    break;
                case nameof(model.PllLfCoeffMode):
                    PllLfCoeffModeGet?.Get();
                    break;
                default: break;
            }
        }
        /// <summary>
        /// The minimum frame duration is the larger of a fixed floor and the transition time plus
        /// one, rounded. For example, with a transition time of 30.2 the value is Math.Round(31.2)
        /// = 31, giving max(13, 31) = 31 for a single channel. With 6.7 it is Math.Round(7.7) = 8,
        /// giving 13 for a single channel and 25 for any other Channels value. Math.Round on a
        /// double rounds midpoints to even, so a transition time of 11.5 gives 12.
        /// </summary>
        private void minFrameDurationBoundary()
        {
            uint lowerBoundForMinFrameDuration =
                (uint) Math.Round(1 + _deviceModel.FrequencyHopping.TransitionTime_us);
            switch (_deviceModel.Channels)
            {
                case Channels.Channel1:
                case Channels.Channel2:
                    minFrameDurationTextBox.MinimumBoundOnly(
                        Math.Max(13u, lowerBoundForMinFrameDuration));
                    break;
                default:
                    minFrameDurationTextBox.MinimumBoundOnly(
                        Math.Max(25u, lowerBoundForMinFrameDuration));
                    break;
            }
        }

        /// <summary>
        /// Only McsMode and Channels matter here. The hop-mode options come from a provider that
        /// reads the device model, and the bound depends on Channels.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof (model.McsMode) || propertyName == nameof (model.Channels))
            { // both channels and McsSetting change fhMode constraints
                HopModeGet?.Get();
                minFrameDurationBoundary();
            }
        }

        /// <summary>
        /// The later subscriptions rely on every transaction already existing, so the order of
        /// steps matters.
        /// </summary>
        public void SetModel(NavassaDeviceModel deviceModel)
        {
            _deviceModel = deviceModel;
            var model = deviceModel.FrequencyHopping;
            // All four pin selectors share the device's GPIO assignment view model, so a pin
            // chosen in one selector is visible to the other pin users.
            hopPinSelector1.SetModel(deviceModel.DigitalGpioAssignmentsViewModel, model.HopPin1);
            hopPinSelector2.SetModel(deviceModel.DigitalGpioAssignmentsViewModel, model.HopPin2);
            ncoByGpioPin1.SetModel(deviceModel.DigitalGpioAssignmentsViewModel, model.NcoChange1);
            ncoByGpioPin2.SetModel(deviceModel.DigitalGpioAssignmentsViewModel, model.NcoChange2);
            // The hop-mode getter uses the provider to build its option list from both the device
            // model and the frequency-hopping model.
            var provider = new FfhModeViewModelProvider();
            HopModeGet = new ComboBoxEnumGetterTransaction<adrv9001_FhMode_e>(
                hopModeSelector,
                () =>
                {
                    // The dynamic-load checkbox is disabled while Mode equals
                    // (adrv9001_FhMode_e)(-1). This is checked again each time HopModeGet runs,
                    // including after Channels or McsMode change.
                    dynamicTableLoadCheckbox.Enabled = model.Mode != (adrv9001_FhMode_e)(-1);
                    return model.Mode;
                },
                x => model.Mode = x,
                () => provider.GetModes(deviceModel, deviceModel.FrequencyHopping),
            model.PrefixedProperty(nameof(model.Mode)));
            HopModeSet = new ComboBoxEnumSetterTransaction<adrv9001_FhMode_e>(
                x => model.Mode = x,
            model.PrefixedProperty(nameof(model.Mode)));
            // Control edits travel through the setter into the model, which then notifies this
            // control back through NotifyPropertyChanged.
            hopModeSelector.SelectedIndexChanged += HopModeSet.Set;

            PllLfCoeffModeGet =
                new ComboBoxEnumGetterTransaction<adrv9001_PllLfCoefficientMode_e>(lfCoeffBox,
                    () => model.PllLfCoeffMode,
                    model.PrefixedProperty(nameof(model.PllLfCoeffMode)));
            PllLfCoeffModeSet = new ComboBoxEnumSetterTransaction<adrv9001_PllLfCoefficientMode_e>(
                x => model.PllLfCoeffMode = x,
                model.PrefixedProperty(nameof(model.PllLfCoeffMode)));
            lfCoeffBox.SelectedIndexChanged += PllLfCoeffModeSet.Set;

            FrameDurationGet = new BoundedTextBoxGetterTransaction<uint>(
                minFrameDurationTextBox, () => model.MinFrameDuration_us,
                model.PrefixedProperty(nameof(model.MinFrameDuration_us)));
            FrameDurationSet = new BoundedTextBoxSetterTransaction<uint>(
                x => model.MinFrameDuration_us = x,
                model.PrefixedProperty(nameof(model.MinFrameDuration_us)));
            // Both KeyUp and Submit write the value, so the model is updated on every released key
            // as well as on submit.
            minFrameDurationTextBox.KeyUp += FrameDurationSet.Set;
            minFrameDurationTextBox.Submit += FrameDurationSet.Set;

            TransitionTimeGet = new BoundedTextBoxGetterTransaction<double>(
                transitionTimeTextbox, () => model.TransitionTime_us,
                model.PrefixedProperty(nameof(model.TransitionTime_us)));
            TransitionTimeSet = new BoundedTextBoxSetterTransaction<double>(
                x => model.TransitionTime_us = x,
                model.PrefixedProperty(nameof(model.TransitionTime_us)));
            transitionTimeTextbox.KeyUp += TransitionTimeSet.Set;
            transitionTimeTextbox.Submit += TransitionTimeSet.Set;

            // The read lambda also keeps two controls mutually exclusive. The rows-per-load
            // selector is enabled only with dynamic load on, and table-index control only with it
            // off.
            DynamicLoadGet = new CheckBoxGetterTransaction(
                dynamicTableLoadCheckbox,
                () => { 
                        numberOfLinesToLoadSelector.Enabled = model.DynamicTableLoad;
                        tableIndexControlBox.Enabled = !model.DynamicTableLoad;
                        return model.DynamicTableLoad;
                    }, 
                model.PrefixedProperty(nameof(model.NumberOfRowsToLoad)));
            DynamicLoadSet = new CheckBoxSetterTransaction(
                x => model.DynamicTableLoad = x,
                model.PrefixedProperty(nameof(model.NumberOfRowsToLoad)));
            dynamicTableLoadCheckbox.CheckedChanged += DynamicLoadSet.Set;

            NumberOfRowsToLoadGet = new ComboBoxEnumGetterTransaction<adrv9001_FhPerDynamicLoad_e>(
                numberOfLinesToLoadSelector, () => model.NumberOfRowsToLoad,
                model.PrefixedProperty(nameof(model.NumberOfRowsToLoad)));
            NumberOfRowsToLoadSet = new ComboBoxEnumSetterTransaction<adrv9001_FhPerDynamicLoad_e>(
                x => model.NumberOfRowsToLoad = x,
                model.PrefixedProperty(nameof(model.NumberOfRowsToLoad)));
            numberOfLinesToLoadSelector.SelectedIndexChanged += NumberOfRowsToLoadSet.Set;

            TableIndexControlGet = new ComboBoxEnumGetterTransaction<adrv9001_TableIndexCtrl_e>(
                tableIndexControlBox, () => model.TableIndexCtrl,
                model.PrefixedProperty(nameof(model.TableIndexCtrl)));
            TableIndexControlSet = new ComboBoxEnumSetterTransaction<adrv9001_TableIndexCtrl_e>(
                x => model.TableIndexCtrl = x,
                model.PrefixedProperty(nameof(model.TableIndexCtrl)));
            tableIndexControlBox.SelectedIndexChanged += TableIndexControlSet.Set;

            ZeroIfGet = new CheckBoxGetterTransaction(
                zeroIfBox, () => model.ZeroIf,
                model.PrefixedProperty(nameof(model.ZeroIf)));
            ZeroIfSet = new CheckBoxSetterTransaction(
                x => model.ZeroIf = x,
                model.PrefixedProperty(nameof(model.ZeroIf)));
            zeroIfBox.CheckedChanged += ZeroIfSet.Set;

            // Subscribing last means no notification can reach this control before every
            // transaction exists.
            deviceModel.AddSubscriber(this);
            model.AddSubscriber(this);
        }

        /// <summary>
        /// Holds designer-created components; it stays null unless the designer adds any.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then the base control with
        /// its children.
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
        /// Designer layout: each control's position, size, tab order and label text, nested inside
        /// one docked group box. The group box is suspended while controls are added and laid out
        /// once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.ncoByGpioPin2 = new NavassaDigitalPinSelector();
            this.ncoByGpioLabel2 = new Label();
            this.ncoByGpioPin1 = new NavassaDigitalPinSelector();
            this.ncoByGpioLabel1 = new Label();
            this.zeroIfLabel = new Label();
            this.zeroIfBox = new CheckBox();
            this.hopPinSelector2 = new NavassaDigitalPinSelector();
            this.label1 = new Label();
            this.note = new Label();
            this.dynamicLoadLabel = new Label();
            this.numberOfLinesToLoadSelector = new NumberOfRowsToLoadBox();
            this.numberOfLinesToLoadLabel = new Label();
            this.dynamicTableLoadCheckbox = new CheckBox();
            this.minFrameDurationTextBox = new UInt32TextBox();
            this.transitionTimeUnits = new Label();
            this.tableIndexControlBox = new TableIndexControlBox();
            this.frameDurationUnits = new Label();
            this.tableIndexControlLabel = new Label();
            this.transitionTimeLabel = new Label();
            this.hopModeSelector = new FfhModeComboBox();
            this.minFrameDurationlabel = new Label();
            this.hopModeLabel = new Label();
            this.transitionTimeTextbox = new StepPositiveDoubleTextBox();
            this.hopPinSelector1 = new NavassaDigitalPinSelector();
            this.hopPinLabel = new Label();
            this.lfCoeffBox = new PllLfCoeffBox();
            this.lfCoeffLabel = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lfCoeffBox);
            this.groupBox1.Controls.Add(this.lfCoeffLabel);
            this.groupBox1.Controls.Add(this.ncoByGpioPin2);
            this.groupBox1.Controls.Add(this.ncoByGpioLabel2);
            this.groupBox1.Controls.Add(this.ncoByGpioPin1);
            this.groupBox1.Controls.Add(this.ncoByGpioLabel1);
            this.groupBox1.Controls.Add(this.zeroIfLabel);
            this.groupBox1.Controls.Add(this.zeroIfBox);
            this.groupBox1.Controls.Add(this.hopPinSelector2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.note);
            this.groupBox1.Controls.Add(this.dynamicLoadLabel);
            this.groupBox1.Controls.Add(this.numberOfLinesToLoadSelector);
            this.groupBox1.Controls.Add(this.numberOfLinesToLoadLabel);
            this.groupBox1.Controls.Add(this.dynamicTableLoadCheckbox);
            this.groupBox1.Controls.Add(this.minFrameDurationTextBox);
            this.groupBox1.Controls.Add(this.transitionTimeUnits);
            this.groupBox1.Controls.Add(this.tableIndexControlBox);
            this.groupBox1.Controls.Add(this.frameDurationUnits);
            this.groupBox1.Controls.Add(this.tableIndexControlLabel);
            this.groupBox1.Controls.Add(this.transitionTimeLabel);
            this.groupBox1.Controls.Add(this.hopModeSelector);
            this.groupBox1.Controls.Add(this.minFrameDurationlabel);
            this.groupBox1.Controls.Add(this.hopModeLabel);
            this.groupBox1.Controls.Add(this.transitionTimeTextbox);
            this.groupBox1.Controls.Add(this.hopPinSelector1);
            this.groupBox1.Controls.Add(this.hopPinLabel);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(6, 6, 6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(6, 6, 6, 6);
            this.groupBox1.Size = new Size(624, 890);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configuration";
            // 
            // ncoByGpioPin2
            // 
            this.ncoByGpioPin2.DrawMode = DrawMode.OwnerDrawFixed;
            this.ncoByGpioPin2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ncoByGpioPin2.FormattingEnabled = true;
            this.ncoByGpioPin2.Location = new Point(274, 803);
            this.ncoByGpioPin2.Margin = new Padding(6, 6, 6, 6);
            this.ncoByGpioPin2.Name = "ncoByGpioPin2";
            this.ncoByGpioPin2.Size = new Size(272, 32);
            this.ncoByGpioPin2.TabIndex = 68;
            // 
            // ncoByGpioLabel2
            // 
            this.ncoByGpioLabel2.AutoSize = true;
            this.ncoByGpioLabel2.Location = new Point(26, 809);
            this.ncoByGpioLabel2.Margin = new Padding(6, 0, 6, 0);
            this.ncoByGpioLabel2.Name = "ncoByGpioLabel2";
            this.ncoByGpioLabel2.Size = new Size(223, 25);
            this.ncoByGpioLabel2.TabIndex = 69;
            this.ncoByGpioLabel2.Text = "NCO 2 Change by Pin";
            // 
            // ncoByGpioPin1
            // 
            this.ncoByGpioPin1.DrawMode = DrawMode.OwnerDrawFixed;
            this.ncoByGpioPin1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ncoByGpioPin1.FormattingEnabled = true;
            this.ncoByGpioPin1.Location = new Point(274, 740);
            this.ncoByGpioPin1.Margin = new Padding(6, 6, 6, 6);
            this.ncoByGpioPin1.Name = "ncoByGpioPin1";
            this.ncoByGpioPin1.Size = new Size(272, 32);
            this.ncoByGpioPin1.TabIndex = 66;
            // 
            // ncoByGpioLabel1
            // 
            this.ncoByGpioLabel1.AutoSize = true;
            this.ncoByGpioLabel1.Location = new Point(26, 746);
            this.ncoByGpioLabel1.Margin = new Padding(6, 0, 6, 0);
            this.ncoByGpioLabel1.Name = "ncoByGpioLabel1";
            this.ncoByGpioLabel1.Size = new Size(223, 25);
            this.ncoByGpioLabel1.TabIndex = 67;
            this.ncoByGpioLabel1.Text = "NCO 1 Change by Pin";
            // 
            // zeroIfLabel
            // 
            this.zeroIfLabel.AutoSize = true;
            this.zeroIfLabel.Location = new Point(26, 684);
            this.zeroIfLabel.Margin = new Padding(6, 0, 6, 0);
            this.zeroIfLabel.Name = "zeroIfLabel";
            this.zeroIfLabel.Size = new Size(108, 25);
            this.zeroIfLabel.TabIndex = 65;
            this.zeroIfLabel.Text = "NCO Only";
            // 
            // zeroIfBox
            // 
            this.zeroIfBox.AutoSize = true;
            this.zeroIfBox.CheckAlign = ContentAlignment.MiddleRight;
            this.zeroIfBox.Location = new Point(520, 688);
            this.zeroIfBox.Margin = new Padding(0);
            this.zeroIfBox.Name = "zeroIfBox";
            this.zeroIfBox.Size = new Size(28, 27);
            this.zeroIfBox.TabIndex = 64;
            this.zeroIfBox.UseVisualStyleBackColor = true;
            // 
            // hopPinSelector2
            // 
            this.hopPinSelector2.DrawMode = DrawMode.OwnerDrawFixed;
            this.hopPinSelector2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hopPinSelector2.FormattingEnabled = true;
            this.hopPinSelector2.Location = new Point(274, 430);
            this.hopPinSelector2.Margin = new Padding(6, 6, 6, 6);
            this.hopPinSelector2.Name = "hopPinSelector2";
            this.hopPinSelector2.Size = new Size(272, 32);
            this.hopPinSelector2.TabIndex = 62;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 436);
            this.label1.Margin = new Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(252, 25);
            this.label1.TabIndex = 63;
            this.label1.Text = "Hop Pin 2 (Controls LO2)";
            // 
            // note
            // 
            this.note.Location = new Point(26, 607);
            this.note.Margin = new Padding(6, 0, 6, 0);
            this.note.Name = "note";
            this.note.Size = new Size(572, 56);
            this.note.TabIndex = 61;
            this.note.Text = "Our FPGA and evaluation software constrain the number of hops per dynamic table load. The product does not.";
            // 
            // dynamicLoadLabel
            // 
            this.dynamicLoadLabel.AutoSize = true;
            this.dynamicLoadLabel.Location = new Point(26, 492);
            this.dynamicLoadLabel.Margin = new Padding(6, 0, 6, 0);
            this.dynamicLoadLabel.Name = "dynamicLoadLabel";
            this.dynamicLoadLabel.Size = new Size(465, 25);
            this.dynamicLoadLabel.TabIndex = 60;
            this.dynamicLoadLabel.Text = "Dynamic Table Load (requires Automated TDD)";
            // 
            // numberOfLinesToLoadSelector
            // 
            this.numberOfLinesToLoadSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.numberOfLinesToLoadSelector.FormattingEnabled = true;
            this.numberOfLinesToLoadSelector.Location = new Point(274, 547);
            this.numberOfLinesToLoadSelector.Margin = new Padding(6, 6, 6, 6);
            this.numberOfLinesToLoadSelector.Name = "numberOfLinesToLoadSelector";
            this.numberOfLinesToLoadSelector.Size = new Size(272, 33);
            this.numberOfLinesToLoadSelector.TabIndex = 59;
            // 
            // numberOfLinesToLoadLabel
            // 
            this.numberOfLinesToLoadLabel.Location = new Point(26, 538);
            this.numberOfLinesToLoadLabel.Margin = new Padding(6, 0, 6, 0);
            this.numberOfLinesToLoadLabel.Name = "numberOfLinesToLoadLabel";
            this.numberOfLinesToLoadLabel.Size = new Size(236, 60);
            this.numberOfLinesToLoadLabel.TabIndex = 58;
            this.numberOfLinesToLoadLabel.Text = "Number of Hops per Dynamic Table Load";
            // 
            // dynamicTableLoadCheckbox
            // 
            this.dynamicTableLoadCheckbox.AutoSize = true;
            this.dynamicTableLoadCheckbox.CheckAlign = ContentAlignment.MiddleRight;
            this.dynamicTableLoadCheckbox.Location = new Point(520, 496);
            this.dynamicTableLoadCheckbox.Margin = new Padding(0);
            this.dynamicTableLoadCheckbox.Name = "dynamicTableLoadCheckbox";
            this.dynamicTableLoadCheckbox.Size = new Size(28, 27);
            this.dynamicTableLoadCheckbox.TabIndex = 56;
            this.dynamicTableLoadCheckbox.UseVisualStyleBackColor = true;
            // 
            // minFrameDurationTextBox
            // 
            this.minFrameDurationTextBox.Location = new Point(274, 46);
            this.minFrameDurationTextBox.Margin = new Padding(6, 6, 6, 6);
            this.minFrameDurationTextBox.Name = "minFrameDurationTextBox";
            this.minFrameDurationTextBox.RightToLeft = RightToLeft.Yes;
            this.minFrameDurationTextBox.Setter = null;
            this.minFrameDurationTextBox.Size = new Size(272, 31);
            this.minFrameDurationTextBox.TabIndex = 50;
            this.minFrameDurationTextBox.Text = "0";
            this.minFrameDurationTextBox.Value = 0u;
            // 
            // transitionTimeUnits
            // 
            this.transitionTimeUnits.AutoSize = true;
            this.transitionTimeUnits.Location = new Point(562, 117);
            this.transitionTimeUnits.Margin = new Padding(6, 0, 6, 0);
            this.transitionTimeUnits.Name = "transitionTimeUnits";
            this.transitionTimeUnits.Size = new Size(35, 25);
            this.transitionTimeUnits.TabIndex = 55;
            this.transitionTimeUnits.Text = "μs";
            // 
            // tableIndexControlBox
            // 
            this.tableIndexControlBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tableIndexControlBox.FormattingEnabled = true;
            this.tableIndexControlBox.Location = new Point(274, 301);
            this.tableIndexControlBox.Margin = new Padding(6, 6, 6, 6);
            this.tableIndexControlBox.Name = "tableIndexControlBox";
            this.tableIndexControlBox.Size = new Size(272, 33);
            this.tableIndexControlBox.TabIndex = 47;
            // 
            // frameDurationUnits
            // 
            this.frameDurationUnits.AutoSize = true;
            this.frameDurationUnits.Location = new Point(562, 52);
            this.frameDurationUnits.Margin = new Padding(6, 0, 6, 0);
            this.frameDurationUnits.Name = "frameDurationUnits";
            this.frameDurationUnits.Size = new Size(35, 25);
            this.frameDurationUnits.TabIndex = 54;
            this.frameDurationUnits.Text = "μs";
            // 
            // tableIndexControlLabel
            // 
            this.tableIndexControlLabel.AutoSize = true;
            this.tableIndexControlLabel.Location = new Point(26, 307);
            this.tableIndexControlLabel.Margin = new Padding(6, 0, 6, 0);
            this.tableIndexControlLabel.Name = "tableIndexControlLabel";
            this.tableIndexControlLabel.Size = new Size(199, 25);
            this.tableIndexControlLabel.TabIndex = 46;
            this.tableIndexControlLabel.Text = "Table Index Control";
            // 
            // transitionTimeLabel
            // 
            this.transitionTimeLabel.AutoSize = true;
            this.transitionTimeLabel.Location = new Point(26, 117);
            this.transitionTimeLabel.Margin = new Padding(6, 0, 6, 0);
            this.transitionTimeLabel.Name = "transitionTimeLabel";
            this.transitionTimeLabel.Size = new Size(160, 25);
            this.transitionTimeLabel.TabIndex = 53;
            this.transitionTimeLabel.Text = "Transition Time";
            // 
            // hopModeSelector
            // 
            this.hopModeSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hopModeSelector.FormattingEnabled = true;
            this.hopModeSelector.Location = new Point(274, 177);
            this.hopModeSelector.Margin = new Padding(6, 6, 6, 6);
            this.hopModeSelector.Name = "hopModeSelector";
            this.hopModeSelector.Size = new Size(272, 33);
            this.hopModeSelector.TabIndex = 45;
            // 
            // minFrameDurationlabel
            // 
            this.minFrameDurationlabel.AutoSize = true;
            this.minFrameDurationlabel.Location = new Point(26, 52);
            this.minFrameDurationlabel.Margin = new Padding(6, 0, 6, 0);
            this.minFrameDurationlabel.Name = "minFrameDurationlabel";
            this.minFrameDurationlabel.Size = new Size(246, 25);
            this.minFrameDurationlabel.TabIndex = 52;
            this.minFrameDurationlabel.Text = "Shortest Frame Duration";
            // 
            // hopModeLabel
            // 
            this.hopModeLabel.AutoSize = true;
            this.hopModeLabel.Location = new Point(26, 183);
            this.hopModeLabel.Margin = new Padding(6, 0, 6, 0);
            this.hopModeLabel.Name = "hopModeLabel";
            this.hopModeLabel.Size = new Size(111, 25);
            this.hopModeLabel.TabIndex = 44;
            this.hopModeLabel.Text = "Hop Mode";
            // 
            // transitionTimeTextbox
            // 
            this.transitionTimeTextbox.Location = new Point(274, 112);
            this.transitionTimeTextbox.Margin = new Padding(6, 6, 6, 6);
            this.transitionTimeTextbox.Name = "transitionTimeTextbox";
            this.transitionTimeTextbox.RightToLeft = RightToLeft.Yes;
            this.transitionTimeTextbox.Setter = null;
            this.transitionTimeTextbox.Size = new Size(272, 31);
            this.transitionTimeTextbox.TabIndex = 51;
            this.transitionTimeTextbox.Text = "0";
            this.transitionTimeTextbox.Value = 0D;
            // 
            // hopPinSelector1
            // 
            this.hopPinSelector1.DrawMode = DrawMode.OwnerDrawFixed;
            this.hopPinSelector1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hopPinSelector1.FormattingEnabled = true;
            this.hopPinSelector1.Location = new Point(274, 367);
            this.hopPinSelector1.Margin = new Padding(6, 6, 6, 6);
            this.hopPinSelector1.Name = "hopPinSelector1";
            this.hopPinSelector1.Size = new Size(272, 32);
            this.hopPinSelector1.TabIndex = 48;
            // 
            // hopPinLabel
            // 
            this.hopPinLabel.AutoSize = true;
            this.hopPinLabel.Location = new Point(26, 372);
            this.hopPinLabel.Margin = new Padding(6, 0, 6, 0);
            this.hopPinLabel.Name = "hopPinLabel";
            this.hopPinLabel.Size = new Size(252, 25);
            this.hopPinLabel.TabIndex = 49;
            this.hopPinLabel.Text = "Hop Pin 1 (Controls LO1)";
            // 
            // lfCoeffBox
            // 
            this.lfCoeffBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lfCoeffBox.FormattingEnabled = true;
            this.lfCoeffBox.Location = new Point(276, 240);
            this.lfCoeffBox.Margin = new Padding(6);
            this.lfCoeffBox.Name = "lfCoeffBox";
            this.lfCoeffBox.Size = new Size(272, 33);
            this.lfCoeffBox.TabIndex = 71;
            // 
            // lfCoeffLabel
            // 
            this.lfCoeffLabel.AutoSize = true;
            this.lfCoeffLabel.Location = new Point(28, 246);
            this.lfCoeffLabel.Margin = new Padding(6, 0, 6, 0);
            this.lfCoeffLabel.Name = "lfCoeffLabel";
            this.lfCoeffLabel.Size = new Size(251, 25);
            this.lfCoeffLabel.TabIndex = 70;
            this.lfCoeffLabel.Text = "PLL LF Coeff Processing";
            // 
            // FhConfigurationGroup
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "FhConfigurationGroup";
            this.Size = new Size(624, 890);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Control fields created by InitializeComponent; SetModel and the notification handlers
        /// refer to them by these names.
        /// </summary>
        private GroupBox groupBox1;
        private CheckBox dynamicTableLoadCheckbox;
        private UInt32TextBox minFrameDurationTextBox;
        private Label transitionTimeUnits;
        private TableIndexControlBox tableIndexControlBox;
        private Label frameDurationUnits;
        private Label tableIndexControlLabel;
        private Label transitionTimeLabel;
        private FfhModeComboBox hopModeSelector;
        private Label minFrameDurationlabel;
        private Label hopModeLabel;
        private StepPositiveDoubleTextBox transitionTimeTextbox;
        private NavassaDigitalPinSelector hopPinSelector1;
        private Label hopPinLabel;
        private Label numberOfLinesToLoadLabel;
        /// <summary>
        /// Declared as the nested subclass so that NotifyPropertyChanged can replace its DataSource
        /// with the EnumViewModel arrays.
        /// </summary>
        private NumberOfRowsToLoadBox numberOfLinesToLoadSelector;
        private Label dynamicLoadLabel;
        private Label note;
        private NavassaDigitalPinSelector hopPinSelector2;
        private Label label1;
        private Label zeroIfLabel;
        private CheckBox zeroIfBox;
        private NavassaDigitalPinSelector ncoByGpioPin2;
        private Label ncoByGpioLabel2;
        private NavassaDigitalPinSelector ncoByGpioPin1;
        private Label ncoByGpioLabel1;
        private PllLfCoeffBox lfCoeffBox;
        private Label lfCoeffLabel;
    }
}
