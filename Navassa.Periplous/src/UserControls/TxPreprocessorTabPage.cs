/*
 * Builds two group boxes, each holding a Tx filter combo box. RegisterPlugin binds them, in order,
 * to the Tx ports of channels 1 and 2: each box takes its title from the port, its enable state
 * from a listener, and its filter choice from the port's first channel filter.
 * TxFilterUploadComboBox offers the default filter as its only built-in source, alongside uploads.
 */
using System.Windows.Forms;

using DortaTor.Argo.Listeners;
using DortaTor.Argo.UserControls;

using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.UserControls.FiltersTab;

namespace Navassa.Periplous.UserControls
{
    /// <summary>
    /// Tx channel filter of each Tx port: the default filter, or an uploaded coefficients file.
    /// </summary>
    public class TxPreprocessorTabPage : LeftTab
    {
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Both arrays are sized 2 in InitializeComponent and are indexed by the same number as
        /// txPorts in RegisterPlugin.
        /// </summary>
        private GroupBox[] portGroups;
        private TxFilterUploadComboBox[] filterBoxes;

        public TxPreprocessorTabPage()
        {
            this.InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            var txPorts = new[] { plugin.DeviceModel.Channel1.TxPort, plugin.DeviceModel.Channel2.TxPort };
            for (int port = 0; port < txPorts.Length; port++)
            {
                // The title joins the port name and channel index, e.g. port Tx with index 1 gives
                // "Tx1 Filter Coefficients".
                this.portGroups[port].Text = $"{txPorts[port].Port}{txPorts[port].ChannelIndex} Filter Coefficients";
                new PortEnableListener<PortModel>(txPorts[port], this.portGroups[port]);
                this.filterBoxes[port].RegisterPlugin(plugin.UserSettings, txPorts[port].ChannelFilters[0].ViewModel);
            }
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            this.portGroups = new GroupBox[2];
            this.filterBoxes = new TxFilterUploadComboBox[2];
            for (int port = 0; port < 2; port++)
            {
                this.portGroups[port] = new GroupBox { Text = "Tx", Size = new System.Drawing.Size(420, 60), Margin = new Padding(6) };
                this.filterBoxes[port] = new TxFilterUploadComboBox
                {
                    DisplayMember = "DisplayName",
                    ValueMember = "ID",
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Location = new System.Drawing.Point(15, 22),
                    Size = new System.Drawing.Size(380, 21),
                };
                this.portGroups[port].Controls.Add(this.filterBoxes[port]);
                this.flowLayoutPanel1.Controls.Add(this.portGroups[port]);
            }
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TxPreprocessorTabPage";
            this.Size = new System.Drawing.Size(900, 300);
        }
    }

    /// <summary>
    /// Tx channel filter choice: the default filter or an uploaded coefficients file.
    /// </summary>
    public class TxFilterUploadComboBox : FilterUploadComboBox
    {
        public TxFilterUploadComboBox()
            : base(new SourcesList(new ISource[] { DEFAULT })) { }
    }
}
