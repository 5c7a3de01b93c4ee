/*
 * Shows and edits the interface gain settings of one Rx port in a group box of eight labelled
 * rows. SetModel pairs each control with a getter transaction that reads a model value and a
 * setter transaction hooked to the control's change or submit event that writes it back. The group
 * then subscribes to the port's InterfaceGainModel and to the port itself. Each notification is
 * routed by property name to the matching getter, and changes to the port's gain table or
 * bandwidth re-read the gain box, whose offered values depend on them.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;

using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.GainControlTab
{
    /// <summary>
    /// Rx interface gain of one port: the gain, when it is applied, and the automatic-control
    /// settings.
    /// </summary>
    public class InterfaceGainGroup : UserControl, IModelSubscriber<InterfaceGainModel>, IModelSubscriber<PortModel>
    {
        /// <summary>
        /// The text boxes match the transaction types below: unsigned bytes (0 to 255) for the RSSI
        /// durations and signal PAR, and a signed byte (-128 to 127) for the dBFS threshold.
        /// </summary>
        private GroupBox groupBox1;
        private ComboBox gainBox;
        private ComboBox updateTimingBox;
        private EnumComboBox<adrv9001_RxInterfaceGainCtrlMode_e> controlModeBox;
        private UInt8TextBox rssiDurationBox;
        private UInt8TextBox rssiMovingAverageDurationBox;
        private Int8TextBox thresholdBox;
        private UInt8TextBox signalParBox;
        private CheckBox fastAttackBox;

        /// <summary>
        /// The getters are what the notification handlers re-run; each setter is hooked to its
        /// control's event in SetModel.
        /// </summary>
        ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e> GainGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGain_e> GainSet { get; set; }
        ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGainUpdateTiming_e> UpdateTimingGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGainUpdateTiming_e> UpdateTimingSet { get; set; }
        ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGainCtrlMode_e> ControlModeGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGainCtrlMode_e> ControlModeSet { get; set; }
        BoundedTextBoxGetterTransaction<byte> RssiDurationGet { get; set; }
        BoundedTextBoxSetterTransaction<byte> RssiDurationSet { get; set; }
        BoundedTextBoxGetterTransaction<byte> RssiMovingAverageDurationGet { get; set; }
        BoundedTextBoxSetterTransaction<byte> RssiMovingAverageDurationSet { get; set; }
        BoundedTextBoxGetterTransaction<sbyte> ThresholdGet { get; set; }
        BoundedTextBoxSetterTransaction<sbyte> ThresholdSet { get; set; }
        BoundedTextBoxGetterTransaction<byte> SignalParGet { get; set; }
        BoundedTextBoxSetterTransaction<byte> SignalParSet { get; set; }
        CheckBoxGetterTransaction FastAttackGet { get; set; }
        CheckBoxSetterTransaction FastAttackSet { get; set; }

        public InterfaceGainGroup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds each of the eight controls to the port's InterfaceGainModel, then subscribes to
        /// that model and to the port last, after every transaction exists.
        /// </summary>
        public void SetModel(NavassaDeviceModel deviceModel, RxPortModel portModel)
        {
            var model = portModel.InterfaceGain;
            var gains = new InterfaceGainViewModelProvider();
            var timings = new InterfaceGainUpdateModeViewModelProvider();
            // The group title is the port followed by its channel index, then " Interface Gain".
            this.groupBox1.Text = $"{portModel.Port}{portModel.ChannelIndex} Interface Gain";

            // The offered gains depend on the port's gain table and bandwidth, so the list is
            // rebuilt on each read.
            this.GainGet = new ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGain_e>(this.gainBox, model, () => gains.GetInterfaceGainViewModels(portModel), InterfaceGainModel.GAIN_DB);
            this.GainSet = new ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGain_e>(x => model.Gain_dB = x, model.PrefixedProperty(InterfaceGainModel.GAIN_DB));
            this.gainBox.SelectedIndexChanged += this.GainSet.Set;

            // Unlike the gain list, the timing list comes from a provider property that does not
            // take the port.
            this.UpdateTimingGet = new ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGainUpdateTiming_e>(this.updateTimingBox, model, () => timings.InterfaceGainUpdateModeViewModels, InterfaceGainModel.UPDATE_TIMING);
            this.UpdateTimingSet = new ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGainUpdateTiming_e>(x => model.UpdateTiming = x, model.PrefixedProperty(InterfaceGainModel.UPDATE_TIMING));
            this.updateTimingBox.SelectedIndexChanged += this.UpdateTimingSet.Set;

            // Control mode uses an EnumComboBox, so its getter gets a value reader and no list
            // provider.
            this.ControlModeGet = new ComboBoxEnumGetterTransaction<adrv9001_RxInterfaceGainCtrlMode_e>(this.controlModeBox, () => model.ControlMode, model.PrefixedProperty(InterfaceGainModel.CONTROL_MODE));
            this.ControlModeSet = new ComboBoxEnumSetterTransaction<adrv9001_RxInterfaceGainCtrlMode_e>(x => model.ControlMode = x, model.PrefixedProperty(InterfaceGainModel.CONTROL_MODE));
            this.controlModeBox.SelectedIndexChanged += this.ControlModeSet.Set;

            this.RssiDurationGet = new BoundedTextBoxGetterTransaction<byte>(this.rssiDurationBox, () => model.RssiDuration, model.PrefixedProperty(nameof(InterfaceGainModel.RssiDuration)));
            this.RssiDurationSet = new BoundedTextBoxSetterTransaction<byte>(x => model.RssiDuration = x, model.PrefixedProperty(nameof(InterfaceGainModel.RssiDuration)));
            this.rssiDurationBox.Submit += this.RssiDurationSet.Set;

            this.RssiMovingAverageDurationGet = new BoundedTextBoxGetterTransaction<byte>(this.rssiMovingAverageDurationBox, () => model.RssiMovingAverageDuration, model.PrefixedProperty(nameof(InterfaceGainModel.RssiMovingAverageDuration)));
            this.RssiMovingAverageDurationSet = new BoundedTextBoxSetterTransaction<byte>(x => model.RssiMovingAverageDuration = x, model.PrefixedProperty(nameof(InterfaceGainModel.RssiMovingAverageDuration)));
            this.rssiMovingAverageDurationBox.Submit += this.RssiMovingAverageDurationSet.Set;

            // The threshold is the only signed setting, in dBFS, hence the sbyte transactions and
            // the Int8TextBox.
            this.ThresholdGet = new BoundedTextBoxGetterTransaction<sbyte>(this.thresholdBox, () => model.GainControlAutomaticThreshold_dBFS, model.PrefixedProperty(nameof(InterfaceGainModel.GainControlAutomaticThreshold_dBFS)));
            this.ThresholdSet = new BoundedTextBoxSetterTransaction<sbyte>(x => model.GainControlAutomaticThreshold_dBFS = x, model.PrefixedProperty(nameof(InterfaceGainModel.GainControlAutomaticThreshold_dBFS)));
            this.thresholdBox.Submit += this.ThresholdSet.Set;

            this.SignalParGet = new BoundedTextBoxGetterTransaction<byte>(this.signalParBox, () => model.SignalPAR, model.PrefixedProperty(nameof(InterfaceGainModel.SignalPAR)));
            this.SignalParSet = new BoundedTextBoxSetterTransaction<byte>(x => model.SignalPAR = x, model.PrefixedProperty(nameof(InterfaceGainModel.SignalPAR)));
            this.signalParBox.Submit += this.SignalParSet.Set;

            this.FastAttackGet = new CheckBoxGetterTransaction(this.fastAttackBox, () => model.EnableFastAttack, model.PrefixedProperty(nameof(InterfaceGainModel.EnableFastAttack)));
            this.FastAttackSet = new CheckBoxSetterTransaction(x => model.EnableFastAttack = x, model.PrefixedProperty(nameof(InterfaceGainModel.EnableFastAttack)));
            this.fastAttackBox.CheckedChanged += this.FastAttackSet.Set;

            // Subscribing to the port as well as the gain model is what lets the gain list follow
            // the port, in the PortModel overload below.
            model.AddSubscriber(this);
            portModel.AddSubscriber(this);
        }

        /// <summary>
        /// Sends a changed gain-model property to the one getter that shows it; names not listed
        /// leave the controls as they are.
        /// </summary>
        public void NotifyPropertyChanged(InterfaceGainModel model, string propertyName)
        {
            switch (propertyName)
            {
                case InterfaceGainModel.GAIN_DB: this.GainGet?.Get(); break;
                case InterfaceGainModel.UPDATE_TIMING: this.UpdateTimingGet?.Get(); break;
                case InterfaceGainModel.CONTROL_MODE: this.ControlModeGet?.Get(); break;
                case nameof(InterfaceGainModel.RssiDuration): this.RssiDurationGet?.Get(); break;
                case nameof(InterfaceGainModel.RssiMovingAverageDuration): this.RssiMovingAverageDurationGet?.Get(); break;
                case nameof(InterfaceGainModel.GainControlAutomaticThreshold_dBFS): this.ThresholdGet?.Get(); break;
                case nameof(InterfaceGainModel.SignalPAR): this.SignalParGet?.Get(); break;
                case nameof(InterfaceGainModel.EnableFastAttack): this.FastAttackGet?.Get(); break;
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // The gain list follows the gain table and the bandwidth of the port.
            switch (propertyName)
            {
                // nameof gives only the member name, "GainTableType", so the RxPortModel property
                // matches here even though the parameter is typed PortModel. Both cases re-read
                // the gain box, whose getter rebuilds the offered gains from the port.
                case nameof(RxPortModel.GainTableType):
                case nameof(PortModel.OperationalBandwidth):
                    this.GainGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// Lays out the rows by hand: row i sits at y = 25 + 30·i, with its label at x = 15 shifted
        /// down 3 pixels and its 200-pixel-wide control at x = 200. For example, RSSI Duration (i =
        /// 3) is at y = 115, and the last row (i = 7, fast attack, empty label) is at y = 235,
        /// inside the 280-pixel control. The gain and timing boxes display each item's Label and
        /// take its Enum as the value.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "Interface Gain", Dock = DockStyle.Fill };
            this.gainBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Label", ValueMember = "Enum" };
            this.updateTimingBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Label", ValueMember = "Enum" };
            this.controlModeBox = new EnumComboBox<adrv9001_RxInterfaceGainCtrlMode_e>();
            this.rssiDurationBox = new UInt8TextBox();
            this.rssiMovingAverageDurationBox = new UInt8TextBox();
            this.thresholdBox = new Int8TextBox();
            this.signalParBox = new UInt8TextBox();
            this.fastAttackBox = new CheckBox { Text = "Enable fast attack", AutoSize = true, UseVisualStyleBackColor = true };
            var rows = new (string, Control)[]
            {
                ("Interface Gain", this.gainBox),
                ("Update Timing", this.updateTimingBox),
                ("Control Mode", this.controlModeBox),
                ("RSSI Duration", this.rssiDurationBox),
                ("RSSI Moving Average Duration", this.rssiMovingAverageDurationBox),
                ("Automatic Threshold (dBFS)", this.thresholdBox),
                ("Signal PAR", this.signalParBox),
                ("", this.fastAttackBox),
            };
            for (int i = 0; i < rows.Length; i++)
            {
                var y = 25 + 30 * i;
                this.groupBox1.Controls.Add(new Label { Text = rows[i].Item1, Location = new System.Drawing.Point(15, y + 3), AutoSize = true });
                rows[i].Item2.Location = new System.Drawing.Point(200, y);
                rows[i].Item2.Width = 200;
                this.groupBox1.Controls.Add(rows[i].Item2);
            }
            this.Controls.Add(this.groupBox1);
            this.Name = "InterfaceGainGroup";
            this.Size = new System.Drawing.Size(420, 280);
        }
    }
}
