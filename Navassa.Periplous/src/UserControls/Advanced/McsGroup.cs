/*
 * Shows the device's multi-chip synchronization settings: an editable MCS mode and two read-only
 * labels for the SSI interface and the MCS clock. SetModel builds a getter and a setter for the
 * mode, with the setter wired to the selector's SelectedIndexChanged event. It builds label
 * getters for the other two values and then subscribes to the device model. NotifyPropertyChanged
 * then refreshes whichever of the three properties changed.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.Advanced
{
    /// <summary>
    /// Multi-chip synchronization: the MCS mode, with the SSI interface and MCS clock it follows.
    /// </summary>
    public class McsGroup : UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        private GroupBox groupBox1;
        private Label modeLabel;
        private McsModeSelector mcsModeSelector;
        private Label interfaceLabel;
        private Label interfaceReadout;
        private Label clockLabel;
        private Label clockReadout;

        ComboBoxEnumGetterTransaction<adrv9001_McsMode_e> McsModeGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_McsMode_e> McsModeSet { get; set; }
        LabelGetterTransaction McsInterfaceGet { get; set; }
        LabelGetterTransaction McsClockGet { get; set; }

        public McsGroup()
        {
            this.InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            this.McsModeGet = new ComboBoxEnumGetterTransaction<adrv9001_McsMode_e>(this.mcsModeSelector, () => deviceModel.McsMode, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.McsMode)));
            this.McsModeSet = new ComboBoxEnumSetterTransaction<adrv9001_McsMode_e>(x => deviceModel.McsMode = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.McsMode)));
            this.mcsModeSelector.SelectedIndexChanged += this.McsModeSet.Set;

            // The interface label shows the enum value's ToString text.
            this.McsInterfaceGet = new LabelGetterTransaction(this.interfaceReadout, () => deviceModel.McsInterface.ToString(), deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.McsInterface)));
            // The clock is shown as its kHz value followed by the unit, so a value of 1000 reads
            // "1000 kHz".
            this.McsClockGet = new LabelGetterTransaction(this.clockReadout, () => $"{deviceModel.McsClock_kHz} kHz", deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.McsClock_kHz)));

            // Subscribing after every transaction exists lets each notification find its getter.
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // All three getters stay null until SetModel runs, so the null checks drop any
            // notification that comes earlier.
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.McsMode):
                    this.McsModeGet?.Get();
                    break;
                case nameof(NavassaDeviceModel.McsInterface):
                    this.McsInterfaceGet?.Get();
                    break;
                case nameof(NavassaDeviceModel.McsClock_kHz):
                    this.McsClockGet?.Get();
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "Multi-Chip Synchronization", Dock = DockStyle.Fill };
            this.modeLabel = new Label { Text = "MCS Mode", Location = new System.Drawing.Point(15, 28), AutoSize = true };
            this.mcsModeSelector = new McsModeSelector { Location = new System.Drawing.Point(120, 25), Size = new System.Drawing.Size(180, 21) };
            this.interfaceLabel = new Label { Text = "Interface", Location = new System.Drawing.Point(15, 60), AutoSize = true };
            this.interfaceReadout = new Label { Location = new System.Drawing.Point(120, 60), AutoSize = true };
            this.clockLabel = new Label { Text = "MCS Clock", Location = new System.Drawing.Point(15, 88), AutoSize = true };
            this.clockReadout = new Label { Location = new System.Drawing.Point(120, 88), AutoSize = true };
            this.groupBox1.Controls.AddRange(new Control[] { this.modeLabel, this.mcsModeSelector, this.interfaceLabel, this.interfaceReadout, this.clockLabel, this.clockReadout });
            this.Controls.Add(this.groupBox1);
            this.Name = "McsGroup";
            this.Size = new System.Drawing.Size(321, 120);
        }
    }
}
