/*
 * Lets the user enter the device clock frequency in Hz and shows the same value beside it in
 * reduced form with a metric prefix. RegisterPlugin takes the device model from the plug-in and
 * binds that one property to two getters, one for the text box and one for the readout label. It
 * also binds a setter fed by the box's Submit event. NotifyPropertyChanged refreshes both getters
 * together, so a submitted value or any other change to the property updates box and readout
 * alike.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

using DortaTor.Argo.Interfaces;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.ClocksTab
{
    /// <summary>
    /// The device clock input frequency, entered in Hz and read back with a metric prefix.
    /// </summary>
    public class InputGroup : UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        private GroupBox groupBox1;
        private UInt64TextBox frequencyBox;
        private Label frequencyReadout;

        BoundedTextBoxGetterTransaction<ulong> DeviceClockFrequencyGet { get; set; }
        BoundedTextBoxSetterTransaction<ulong> DeviceClockFrequencySet { get; set; }
        LabelGetterTransaction DeviceClockFrequencyReadout { get; set; }

        public InputGroup()
        {
            this.InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            var deviceModel = plugin.DeviceModel;

            this.DeviceClockFrequencyGet = new BoundedTextBoxGetterTransaction<ulong>(this.frequencyBox, () => deviceModel.DeviceClockFrequency_Hz, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DeviceClockFrequency_Hz)));
            this.DeviceClockFrequencySet = new BoundedTextBoxSetterTransaction<ulong>(x => deviceModel.DeviceClockFrequency_Hz = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DeviceClockFrequency_Hz)));
            this.frequencyBox.Submit += this.DeviceClockFrequencySet.Set;
            // The readout's transaction name gets a " readout" suffix to tell it apart from the
            // box's transaction on the same property.
            this.DeviceClockFrequencyReadout = new LabelGetterTransaction(this.frequencyReadout, () => ReduceAndPrefixViewModel.ToString(deviceModel.DeviceClockFrequency_Hz, "Hz"), deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DeviceClockFrequency_Hz)) + " readout");

            // Only the device model is subscribed; the plug-in itself is used just to reach it.
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(NavassaDeviceModel.DeviceClockFrequency_Hz) == propertyName)
            {
                this.DeviceClockFrequencyGet?.Get();
                this.DeviceClockFrequencyReadout?.Get();
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "Input", Dock = DockStyle.Fill };
            this.frequencyBox = new UInt64TextBox { Location = new System.Drawing.Point(150, 25), Size = new System.Drawing.Size(100, 20) };
            this.frequencyReadout = new Label { Location = new System.Drawing.Point(150, 52), AutoSize = true };
            this.groupBox1.Controls.Add(new Label { Text = "Device Clock (Hz)", Location = new System.Drawing.Point(15, 28), AutoSize = true });
            this.groupBox1.Controls.Add(this.frequencyBox);
            this.groupBox1.Controls.Add(this.frequencyReadout);
            this.Controls.Add(this.groupBox1);
            this.Name = "InputGroup";
            this.Size = new System.Drawing.Size(330, 80);
        }
    }
}
