/*
 * Edits two device-model settings of the clock PLL, its mode and its power level, through two
 * combo boxes. For each setting, SetModel builds a getter that reads it from the device model and
 * a setter driven by the box's SelectedIndexChanged event. It then subscribes to the device model.
 * NotifyPropertyChanged routes each property name to its own getter, so a change to one setting
 * never refreshes the other box.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;

using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.ClocksTab
{
    /// <summary>
    /// The clock PLL: its multiplier mode and its power consumption.
    /// </summary>
    public class ClockPllGroup : UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        private GroupBox groupBox1;
        private EnumComboBox<ClockPllMode> clockPllModeBox;
        private PowerConsumptionBox powerConsumptionBox;

        ComboBoxEnumGetterTransaction<ClockPllMode> ClockPllModeGet { get; set; }
        ComboBoxEnumSetterTransaction<ClockPllMode> ClockPllModeSet { get; set; }
        ComboBoxEnumGetterTransaction<adrv9001_ComponentPowerLevel_e> PllPowerConsumptionGet { get; set; }
        ComboBoxEnumSetterTransaction<adrv9001_ComponentPowerLevel_e> PllPowerConsumptionSet { get; set; }

        public ClockPllGroup()
        {
            this.InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            this.ClockPllModeGet = new ComboBoxEnumGetterTransaction<ClockPllMode>(this.clockPllModeBox, () => deviceModel.ClockPllMode, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.ClockPllMode)));
            this.ClockPllModeSet = new ComboBoxEnumSetterTransaction<ClockPllMode>(x => deviceModel.ClockPllMode = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.ClockPllMode)));
            this.clockPllModeBox.SelectedIndexChanged += this.ClockPllModeSet.Set;

            this.PllPowerConsumptionGet = new ComboBoxEnumGetterTransaction<adrv9001_ComponentPowerLevel_e>(this.powerConsumptionBox, () => deviceModel.PllPowerConsumption, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.PllPowerConsumption)));
            this.PllPowerConsumptionSet = new ComboBoxEnumSetterTransaction<adrv9001_ComponentPowerLevel_e>(x => deviceModel.PllPowerConsumption = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.PllPowerConsumption)));
            this.powerConsumptionBox.SelectedIndexChanged += this.PllPowerConsumptionSet.Set;

            // Subscribing after both transaction pairs exist lets the first notification refresh
            // either box.
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Names other than ClockPllMode and PllPowerConsumption fall through and change
            // nothing. The null checks cover notifications that arrive before SetModel.
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.ClockPllMode):
                    this.ClockPllModeGet?.Get();
                    break;
                case nameof(NavassaDeviceModel.PllPowerConsumption):
                    this.PllPowerConsumptionGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// The two caption labels are added inline and kept in no field, because nothing updates
        /// them after layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "Clock PLL", Dock = DockStyle.Fill };
            this.clockPllModeBox = new EnumComboBox<ClockPllMode> { Location = new System.Drawing.Point(150, 25), Size = new System.Drawing.Size(160, 21) };
            this.powerConsumptionBox = new PowerConsumptionBox { Location = new System.Drawing.Point(150, 55), Size = new System.Drawing.Size(160, 21) };
            this.groupBox1.Controls.Add(new Label { Text = "Mode", Location = new System.Drawing.Point(15, 28), AutoSize = true });
            this.groupBox1.Controls.Add(this.clockPllModeBox);
            this.groupBox1.Controls.Add(new Label { Text = "Power Consumption", Location = new System.Drawing.Point(15, 58), AutoSize = true });
            this.groupBox1.Controls.Add(this.powerConsumptionBox);
            this.Controls.Add(this.groupBox1);
            this.Name = "ClockPllGroup";
            this.Size = new System.Drawing.Size(330, 95);
        }
    }
}
