/*
 * Edits one port's MCS sample delay and read delay, and enables the whole group only while the
 * device model reports MCS as on. SetModel builds a getter and a setter for each delay, wires each
 * setter to its box's Submit event, and subscribes to both the port model and the device model.
 * The two NotifyPropertyChanged overloads are chosen by model type: one refreshes the matching
 * delay box, the other toggles the group box.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.Advanced
{
    /// <summary>
    /// The MCS sample and read delays of one port; editable only while MCS is enabled.
    /// </summary>
    public class McsDelayGroup : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<PortModel>
    {
        private GroupBox groupBox1;
        private Label sampleDelayLabel;
        /// <summary>
        /// The box types bound what can be entered: the sample delay must fit a ushort (0 to 65535)
        /// and the read delay a byte (0 to 255).
        /// </summary>
        private UInt16TextBox sampleDelayBox;
        private Label readDelayLabel;
        private UInt8TextBox readDelayBox;

        BoundedTextBoxGetterTransaction<ushort> SampleDelayGet { get; set; }
        BoundedTextBoxSetterTransaction<ushort> SampleDelaySet { get; set; }
        BoundedTextBoxGetterTransaction<byte> ReadDelayGet { get; set; }
        BoundedTextBoxSetterTransaction<byte> ReadDelaySet { get; set; }

        public McsDelayGroup()
        {
            this.InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, PortModel portModel)
        {
            this.groupBox1.Text = $"{portModel.Port}{portModel.ChannelIndex} MCS Delay";
            new PortEnableListener<PortModel>(portModel, this);

            this.SampleDelayGet = new BoundedTextBoxGetterTransaction<ushort>(this.sampleDelayBox, () => portModel.SampleDelay, portModel.PrefixedProperty(nameof(PortModel.SampleDelay)));
            this.SampleDelaySet = new BoundedTextBoxSetterTransaction<ushort>(x => portModel.SampleDelay = x, portModel.PrefixedProperty(nameof(PortModel.SampleDelay)));
            this.sampleDelayBox.Submit += this.SampleDelaySet.Set;

            this.ReadDelayGet = new BoundedTextBoxGetterTransaction<byte>(this.readDelayBox, () => portModel.ReadDelay, portModel.PrefixedProperty(nameof(PortModel.ReadDelay)));
            this.ReadDelaySet = new BoundedTextBoxSetterTransaction<byte>(x => portModel.ReadDelay = x, portModel.PrefixedProperty(nameof(PortModel.ReadDelay)));
            this.readDelayBox.Submit += this.ReadDelaySet.Set;

            // Subscribing comes after all four transactions exist, so any notification finds its
            // getter already built.
            portModel.AddSubscriber(this);
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Until the first McsEnabled notification arrives, the group box keeps the Enabled
            // value WinForms gives it by default, which is true.
            if (nameof(NavassaDeviceModel.McsEnabled) == propertyName)
                this.groupBox1.Enabled = model.McsEnabled;
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // Other port property names fall through the switch and change nothing here. The null
            // checks drop notifications that come before SetModel.
            switch (propertyName)
            {
                case nameof(PortModel.SampleDelay):
                    this.SampleDelayGet?.Get();
                    break;
                case nameof(PortModel.ReadDelay):
                    this.ReadDelayGet?.Get();
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "MCS Delay", Dock = DockStyle.Fill };
            this.sampleDelayLabel = new Label { Text = "Sample Delay", Location = new System.Drawing.Point(15, 25), AutoSize = true };
            this.sampleDelayBox = new UInt16TextBox { Location = new System.Drawing.Point(110, 22), Size = new System.Drawing.Size(80, 20) };
            this.readDelayLabel = new Label { Text = "Read Delay", Location = new System.Drawing.Point(15, 53), AutoSize = true };
            this.readDelayBox = new UInt8TextBox { Location = new System.Drawing.Point(110, 50), Size = new System.Drawing.Size(80, 20) };
            this.groupBox1.Controls.AddRange(new Control[] { this.sampleDelayLabel, this.sampleDelayBox, this.readDelayLabel, this.readDelayBox });
            this.Controls.Add(this.groupBox1);
            this.Name = "McsDelayGroup";
            this.Size = new System.Drawing.Size(210, 85);
        }
    }
}
