/*
 * Stacks the hopping configuration, the frequency bounds, a bounds description label and the two
 * hop table editors in one scrolling column. RegisterPlugin binds each of them to the device
 * model's frequency hopping state.
 */
using System.Windows.Forms;

using DortaTor.EvalClient.Adrv9001;

using Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// The Carriers page panel shown in frequency hopping mode: hopping configuration, frequency
    /// bounds, and the two hop tables.
    /// </summary>
    public class FrequencyHoppingTabPage : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private FhConfigurationGroup fhConfigurationGroup1;
        private FfhBoundsGroupBox ffhBoundsGroupBox1;
        private Label boundsDescriptionLabel;
        private FfhTableControl ffhTableControlA;
        private FfhTableControl ffhTableControlB;

        public FrequencyHoppingTabPage()
        {
            this.InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            var deviceModel = plugin.DeviceModel;
            var hopping = deviceModel.FrequencyHopping;

            this.fhConfigurationGroup1.SetModel(deviceModel);
            // The description label sits in this layout but is handed to the bounds group box
            // along with the models.
            this.ffhBoundsGroupBox1.SetModel(deviceModel, hopping, this.boundsDescriptionLabel);
            // Each table editor gets its own table model and the matching hop table value, A or B.
            this.ffhTableControlA.RegisterPlugin(plugin, hopping.TableA, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A);
            this.ffhTableControlB.RegisterPlugin(plugin, hopping.TableB, adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_B);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            this.fhConfigurationGroup1 = new FhConfigurationGroup { Margin = new Padding(6) };
            this.ffhBoundsGroupBox1 = new FfhBoundsGroupBox { Margin = new Padding(6) };
            this.boundsDescriptionLabel = new Label { AutoSize = true, MaximumSize = new System.Drawing.Size(900, 0), Margin = new Padding(6) };
            this.ffhTableControlA = new FfhTableControl { Margin = new Padding(6) };
            this.ffhTableControlB = new FfhTableControl { Margin = new Padding(6) };
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.fhConfigurationGroup1, this.ffhBoundsGroupBox1, this.boundsDescriptionLabel, this.ffhTableControlA, this.ffhTableControlB });
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "FrequencyHoppingTabPage";
            this.Size = new System.Drawing.Size(1380, 2001);
        }
    }
}
