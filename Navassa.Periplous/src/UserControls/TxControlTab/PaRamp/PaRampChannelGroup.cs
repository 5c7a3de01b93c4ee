using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Tx;
using Navassa.Periplous.ViewModels.GPIO;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.TxControlTab.PaRamp
{
    /// <summary>
    /// User control for a single Transmit channel's PA Ramp controls.
    /// </summary>
    public partial class PaRampChannelGroup : UserControl, IModelSubscriber<PaRampModel>, IModelSubscriber<NavassaDeviceModel>
    {
        /// <summary>
        /// These transactions are null until RegisterPlugin runs.
        /// </summary>
        BoundedTextBoxGetterTransaction<ushort> RampClockGet { get; set; }
        BoundedTextBoxSetterTransaction<ushort> RampClockSet { get; set; }
        BoundedTextBoxGetterTransaction<double> RiseDelayGet { get; set; }
        BoundedTextBoxSetterTransaction<double> RiseDelaySet { get; set; }
        BoundedTextBoxGetterTransaction<double> FallDelayGet { get; set; }
        BoundedTextBoxSetterTransaction<double> FallDelaySet { get; set; }
        LabelGetterTransaction ActualClockGet { get; set; }
        ComboBoxEnumGetterTransaction<adrv9001_TxPaRampTrigger_e> TriggerGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_TxPaRampTrigger_e> TriggerSet { get; set; }
        CheckBoxGetterTransaction EnableGet { get; set; }
        CheckBoxSetterTransaction EnableSet { get; set; }

        /// <summary>
        /// Instantiates a PaRampChannelGroup with a Transmit channel's PA Ramp controls.
        /// </summary>
        public PaRampChannelGroup()
        {
            InitializeComponent();

            // The desired ramp clock is limited to 48 to 1000 kHz.
            desiredRampClockBox.MinimumAndMaximumBounds(48, 1000);
        }

        /// <summary>
        /// Registers this user control as a subscriber to its model.  Constructs get and set transactions for
        /// capturing model values for use when adding the UI registers to the Transmit Functions Manager.
        /// </summary>
        /// <param name="plugin">The Navassa plugin instance.</param>
        /// <param name="model">This PaRamp channel's model.</param>
        public void RegisterPlugin(NavassaPeriplous plugin, PaRampModel model)
        {
            // Set title text of the group box to the corresponding transmit channel label.
            groupBox1.Text = groupBox1.Text.Replace("Tx1", "Tx" + (int)model.Channel);
            // Relabelling depends on the designer text containing "Tx1".
            enableBox.Text = enableBox.Text.Replace("Tx1", "Tx" + (int)model.Channel);

            // Set index of trigger selector and display text.
            triggerSelector.SetIndex((int)model.Channel);
            triggerSelector.DisplayMember = "Label";

            var deviceModel = plugin.DeviceModel;

            // Configures GPIO pin selector control with the associated view model and selected pin.
            gpioPinSelector.SetModel(deviceModel.DigitalGpioAssignmentsViewModel, model.Pin);
            auxDacSelector.SetModel(deviceModel.AuxDacReservationsModel, model.AuxDac);

            paRiseRampUploadControl1.RegisterPlugin(plugin.UserSettings, model.RiseRamp);
            paFallRampUploadControl1.RegisterPlugin(plugin.UserSettings, model.FallRamp);

            // Set up Enable get and set transactions.
            EnableGet = new CheckBoxGetterTransaction(
                enableBox,
                () => { return panel1.Enabled = model.Enable; },
                model.PrefixedProperty(nameof(PaRampModel.Enable)));
            EnableSet = new CheckBoxSetterTransaction(
                x => model.Enable = x,
                model.PrefixedProperty(nameof(PaRampModel.Enable)));

            // Ticking the box writes to the model. The model's change notification then refreshes
            // the control through EnableGet.
            enableBox.CheckedChanged += this.EnableSet.Set;

            // Set up Ramp Clock get and set transactions.
            this.RampClockGet = new BoundedTextBoxGetterTransaction<ushort>(
                this.desiredRampClockBox,
                () => { return model.RampClock_kHz; },
                model.PrefixedProperty(nameof(PaRampModel.RampClock_kHz)));
            this.RampClockSet = new BoundedTextBoxSetterTransaction<ushort>(
                x => model.RampClock_kHz = x,
                model.PrefixedProperty(nameof(PaRampModel.RampClock_kHz)));

            // The desired clock is written to the model only on Submit, not on every keystroke.
            desiredRampClockBox.Submit += this.RampClockSet.Set;

            // Set up Rise Delay get and set transactions.
            this.RiseDelayGet = new BoundedTextBoxGetterTransaction<double>(
                this.risingTriggerDelayBox,
                () => { return deviceModel.ClockCyclesToNanoseconds(model.TriggerDelayRise); },
                model.PrefixedProperty(nameof(PaRampModel.TriggerDelayRise)));
            this.RiseDelaySet = new BoundedTextBoxSetterTransaction<double>(
                x => model.TriggerDelayRise = deviceModel.NanosecondsToClockCycles((uint)x),
                model.PrefixedProperty(nameof(PaRampModel.TriggerDelayRise)));

            risingTriggerDelayBox.Submit += this.RiseDelaySet.Set;

            // Set up Fall Delay get and set transactions.
            this.FallDelayGet = new BoundedTextBoxGetterTransaction<double>(
                this.fallingTriggerDelayBox,
                () => { return deviceModel.ClockCyclesToNanoseconds(model.TriggerDelayFall); },
                model.PrefixedProperty(nameof(PaRampModel.TriggerDelayFall)));
            this.FallDelaySet = new BoundedTextBoxSetterTransaction<double>(
                x => model.TriggerDelayFall = deviceModel.NanosecondsToClockCycles((uint)x),
                model.PrefixedProperty(nameof(PaRampModel.TriggerDelayFall)));

            this.fallingTriggerDelayBox.Submit += this.FallDelaySet.Set;

            // Set up Actual Ramp Clock get transaction.
            this.ActualClockGet = new LabelGetterTransaction(
                this.actualRampClockReadout,
                () =>
                {
                    // Zero means the actual clock has not been computed yet. This text matches the
                    // designer default.
                    if (model.ActualRampClock_kHz != 0) return model.ActualRampClock_kHz+"  kHz";

                    return "Not yet computed";
                },
                model.PrefixedProperty(nameof(PaRampModel.ActualRampClock_kHz)));

            // Set up TriggerGet and TriggerSet Transactions
            this.TriggerGet = new ComboBoxEnumGetterTransaction<adrv9001_TxPaRampTrigger_e>(
                triggerSelector,
                () => { return model.Trigger; },
                model.PrefixedProperty(nameof(PaRampModel.Trigger)));
            this.TriggerSet = new ComboBoxEnumSetterTransaction<adrv9001_TxPaRampTrigger_e>(
                x => model.Trigger = x,
                model.PrefixedProperty(nameof(PaRampModel.Trigger)));

            // Changing the trigger selection writes straight to the model.
            this.triggerSelector.SelectedIndexChanged += this.TriggerSet.Set;

            // Subscriptions are added only after every transaction exists, so notifications never
            // reach half-built handlers.
            deviceModel.AddSubscriber(this);
            model.AddSubscriber(this);
        }

        /// <summary>
        /// Handler function for model property changes.  Refreshes the affected controls and the graph plot.
        /// </summary>
        public void NotifyPropertyChanged(PaRampModel model, string propertyName)
        {
            switch (propertyName)
            {
                // The null checks skip notifications that arrive before RegisterPlugin has built
                // the transactions.
                case nameof(PaRampModel.Enable): EnableGet?.Get(); break;
                case nameof(PaRampModel.Trigger): TriggerGet?.Get(); break;
                case nameof(PaRampModel.TriggerDelayRise): RiseDelayGet?.Get(); break;
                case nameof(PaRampModel.TriggerDelayFall): FallDelayGet?.Get(); break;
                case nameof(PaRampModel.RampClock_kHz): RampClockGet?.Get(); break;
                case nameof(PaRampModel.ActualRampClock_kHz): ActualClockGet?.Get(); break;
                // Both the table and the symmetry flag change what is plotted, so they share one
                // redraw.
                case nameof(PaRampModel.PaRampLUT): 
                case nameof(PaRampModel.AsymmetricRamp):
                    // The falling-ramp selector is usable only when the rising ramp has at most
                    // 128 entries. A null selection counts as 256, so it leaves the falling
                    // selector disabled.
                    paFallRampUploadControl1.Enabled = (model.RiseRamp.Selection?.Length ?? 256) <= 128;
                    navassaGraph1.graphControl1.Graph.ClearData();
                    // A symmetric ramp plots the rising half and then its mirror. With UpEndIndex
                    // 63 that is 64 * 2 = 128 points. An asymmetric ramp plots the table directly
                    // up to DownEndIndex.
                    var yValues = new double[model.AsymmetricRamp ? model.DownEndIndex+1 : (model.UpEndIndex+1)*2];

                    // Update graph to reflect new ramps.
                    navassaGraph1.graphControl1.SetYAxisRange = new Range(0, 4096);
                    // The X axis spans exactly the plotted point count, so it follows the ramp
                    // length.
                    navassaGraph1.graphControl1.SetXAxisRange = new Range(0, yValues.Length);

                    if (model.AsymmetricRamp)
                    {
                        for (int i = 0; i <= model.DownEndIndex; i++)
                        {
                            yValues[i] = model.PaRampLUT[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= model.UpEndIndex; i++)
                        {
                            yValues[i] = model.PaRampLUT[i];
                            // Mirror to get down ramp.
                            yValues[yValues.Length-i-1] = model.PaRampLUT[i];
                        }
                    }
                    navassaGraph1.graphControl1.Graph.PlotY(yValues); break;
            }
        }

        /// <summary>
        /// Monitors changes to the device model and recalculates actual times if the clock rate changes.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // The delays are stored in clock cycles, so a new system clock changes their
            // nanosecond readout even though the model values stay the same.
            if (propertyName == nameof(NavassaDeviceModel.SystemClockFrequency_Hz))
            {
                FallDelayGet?.Get();
                RiseDelayGet?.Get();
            }
        }
    }
}
