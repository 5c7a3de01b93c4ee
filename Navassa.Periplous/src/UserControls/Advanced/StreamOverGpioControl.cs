/*
 * Binds the device model's OutputStreamOverGpio flag to one checkbox. SetModel builds a getter
 * that reads the flag and a setter driven by CheckedChanged, then subscribes to the device model.
 * NotifyPropertyChanged refreshes the checkbox only when that flag's name arrives.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using DortaTor.Argo.Interfaces;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.Advanced
{
    /// <summary>
    /// Whether the stream processor's debug output is routed over GPIO.
    /// </summary>
    public class StreamOverGpioControl : UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        private GroupBox groupBox1;
        private CheckBox outputStreamOverGpio;

        CheckBoxGetterTransaction OutputStreamOverGpioGet { get; set; }
        CheckBoxSetterTransaction OutputStreamOverGpioSet { get; set; }

        public StreamOverGpioControl()
        {
            this.InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            this.OutputStreamOverGpioGet = new CheckBoxGetterTransaction(this.outputStreamOverGpio, () => deviceModel.OutputStreamOverGpio, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.OutputStreamOverGpio)));
            this.OutputStreamOverGpioSet = new CheckBoxSetterTransaction(x => deviceModel.OutputStreamOverGpio = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.OutputStreamOverGpio)));
            // Each tick or untick writes the new checked state to the model straight away; there
            // is no separate submit step as with the text boxes.
            this.outputStreamOverGpio.CheckedChanged += this.OutputStreamOverGpioSet.Set;

            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // The getter is null until SetModel runs, so the null check ignores any earlier
            // notification.
            if (nameof(NavassaDeviceModel.OutputStreamOverGpio) == propertyName)
                this.OutputStreamOverGpioGet?.Get();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "Stream Debug", Dock = DockStyle.Fill };
            this.outputStreamOverGpio = new CheckBox { Text = "Output stream over GPIO", Location = new System.Drawing.Point(15, 25), AutoSize = true, UseVisualStyleBackColor = true };
            this.groupBox1.Controls.Add(this.outputStreamOverGpio);
            this.Controls.Add(this.groupBox1);
            this.Name = "StreamOverGpioControl";
            this.Size = new System.Drawing.Size(250, 60);
        }
    }
}
