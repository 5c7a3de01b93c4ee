/*
 * Wraps the TDD configuration upload combo box in a filling group box. RegisterPlugin binds it to
 * the plugin's user settings and the TDD view model.
 */
namespace Navassa.Periplous.UserControls.TDD
{
    using System.Windows.Forms;

    /// <summary>
    /// The automated TDD configuration file, bound to the TDD model's file upload.
    /// </summary>
    public class TddConfigurationSelector : UserControl
    {
        private GroupBox groupBox1;
        private TddConfigurationUploadComboBox tddConfigurationUploadComboBox1;

        public TddConfigurationSelector()
        {
            this.InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            // The combo box is created in InitializeComponent, so this must run after the
            // constructor.
            this.tddConfigurationUploadComboBox1.RegisterPlugin(plugin.UserSettings, plugin.DeviceModel.TDD.ViewModel);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox { Text = "TDD Configuration", Dock = DockStyle.Fill };
            this.tddConfigurationUploadComboBox1 = new TddConfigurationUploadComboBox
            {
                DisplayMember = "DisplayName",
                ValueMember = "ID",
                DropDownStyle = ComboBoxStyle.DropDownList,
                Location = new System.Drawing.Point(15, 25),
                Size = new System.Drawing.Size(400, 21),
            };
            this.groupBox1.Controls.Add(this.tddConfigurationUploadComboBox1);
            this.Controls.Add(this.groupBox1);
            this.Name = "TddConfigurationSelector";
            this.Size = new System.Drawing.Size(597, 113);
        }
    }
}
