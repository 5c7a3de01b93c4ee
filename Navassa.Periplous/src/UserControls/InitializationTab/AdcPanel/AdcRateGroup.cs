/*
 * Shows the device model's ADC rate in a drop-down list of AdcRate values and links it to the
 * model in both directions. A selection change goes to the model's AdcRateSet. A model
 * notification about AdcRate refreshes the list through the getter transaction built in SetModel.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.InitializationTab.AdcPanel
{
    public partial class AdcRateGroup : System.Windows.Forms.UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        protected ComboBoxEnumGetterTransaction<AdcRate> AdcRateGet { get; set; }
        public AdcRateGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            // The lambda reads DeviceModel.AdcRate each time it runs, so every refresh picks up
            // the current value rather than the value at wiring time.
            AdcRateGet = new ComboBoxEnumGetterTransaction<AdcRate>(
                        adcRateSelector,
                        () => DeviceModel.AdcRate,
                        DeviceModel.PrefixedProperty(nameof(DeviceModel.AdcRate)));

            adcRateSelector.SelectedIndexChanged += DeviceModel.AdcRateSet.Set;

            DeviceModel.AddSubscriber(this);
        }
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(NavassaDeviceModel.AdcRate))
            {
                // The null check skips the refresh when this is called before SetModel has created
                // the getter.
                AdcRateGet?.Get();
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.adcRateLabel = new System.Windows.Forms.Label();
            this.adcRateSelector = new AdcRateBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.adcRateSelector);
            this.groupBox1.Controls.Add(this.adcRateLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ADC Rate";
            // 
            // adcRateLabel
            // 
            this.adcRateLabel.AutoSize = true;
            this.adcRateLabel.Location = new System.Drawing.Point(13, 25);
            this.adcRateLabel.Name = "adcRateLabel";
            this.adcRateLabel.Size = new System.Drawing.Size(55, 13);
            this.adcRateLabel.TabIndex = 0;
            this.adcRateLabel.Text = "ADC Rate";
            // 
            // adcRateSelector
            // 
            this.adcRateSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adcRateSelector.FormattingEnabled = true;
            this.adcRateSelector.Location = new System.Drawing.Point(107, 22);
            this.adcRateSelector.Name = "adcRateSelector";
            this.adcRateSelector.Size = new System.Drawing.Size(152, 21);
            this.adcRateSelector.TabIndex = 1;
            // 
            // AdcRateGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "AdcRateGroup";
            this.Size = new System.Drawing.Size(279, 60);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    internal class AdcRateBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<AdcRate>
    {
    }
}
