/*
 * Adds a carrier-frequency text box, its label and a MHz unit label to the CarrierConfigGroupBox
 * base class. The controls are built in the constructor rather than in an InitializeComponent
 * method. RegisterPlugin hands the plug-in, the device model and the Rx port model to the text
 * box, then passes the port model to the base class's SetModel.
 */
namespace Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab
{
    using System.Windows.Forms;

    using Navassa.Periplous.Models;
    using Navassa.Periplous.Models.PortModels;

    /// <summary>
    /// The carrier frequency of one Rx port; the caption names the LO that drives it.
    /// </summary>
    public class RxCarrierConfigGroup : CarrierConfigGroupBox
    {
        private Label carrierFrequencyLabel;
        private CarrierFrequencyTextBox carrierFrequencyTextBox;
        private Label unitsLabel;

        public RxCarrierConfigGroup()
        {
            this.carrierFrequencyLabel = new Label { Text = "Carrier Frequency", Location = new System.Drawing.Point(10, 22), AutoSize = true };
            this.carrierFrequencyTextBox = new CarrierFrequencyTextBox { Location = new System.Drawing.Point(120, 19), Size = new System.Drawing.Size(110, 20) };
            this.unitsLabel = new Label { Text = "MHz", Location = new System.Drawing.Point(235, 22), AutoSize = true };
            this.Controls.Add(this.carrierFrequencyLabel);
            this.Controls.Add(this.carrierFrequencyTextBox);
            this.Controls.Add(this.unitsLabel);
            this.Text = "Rx";
        }

        public void RegisterPlugin(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, RxPortModel portModel)
        {
            // The text box is registered before the base SetModel runs. Both are given the same Rx
            // port model.
            this.carrierFrequencyTextBox.RegisterPlugin(plugin, deviceModel, portModel);
            this.SetModel(portModel);
        }
    }
}
