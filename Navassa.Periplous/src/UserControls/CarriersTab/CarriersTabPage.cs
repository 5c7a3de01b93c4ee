/*
 * A carriers tab that shows either the defined-carrier page or the frequency-hopping page,
 * depending on the device model's CarrierConfigurationMode. RegisterPlugin does all the wiring and
 * must run before the tab is live. It registers the child pages, binds the mode selector to the
 * model through a getter and setter transaction pair, and subscribes to the device model and the
 * frequency-hopping view model. A change in the selector is written into the model by the setter.
 * When the model reports the change, the getter updates which page is visible and opens or closes
 * the wizard. The view model's MayEnable switches the selector on and off.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab;
using Navassa.Periplous.UserControls.FrequencyHopping;
using Navassa.Periplous.ViewModels.FrequencyHopping;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    public class CarriersTabPage : LeftTab,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<FfhViewModel>
    {
        private IContainer components;
        private CarrierConfigurationModeSelector carrierConfigurationSelector;
        private Label carrierConfigurationLabel;
        private Panel panel1;
        private DefinedCarriersTabPage definedCarriersTabPage1;
        private FrequencyHoppingTabPage frequencyHoppingTabPage1;
        private PortSwitchingConfigurationGroup portSwitchingConfigurationGroup1;
        private FlowLayoutPanel flowLayoutPanel1;

        #region Property Transactions
        /// <summary>
        /// Both stay null until RegisterPlugin builds them, which is why the notification handler
        /// calls the getter with ?.
        /// </summary>
        private ComboBoxEnumGetterTransaction<CarrierConfigurationMode> CarrierConfigurationModeGet { get; set; }
        private ComboBoxEnumSetterTransaction<CarrierConfigurationMode> CarrierConfigurationModeSet { get; set; }
        #endregion

        public CarriersTabPage()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            var deviceModel = plugin.DeviceModel;

            definedCarriersTabPage1.RegisterPlugin(plugin);
            frequencyHoppingTabPage1.RegisterPlugin(plugin);
            portSwitchingConfigurationGroup1.SetModel(deviceModel.PortSwitching);

            // The getter does more than read the value. Every refresh also recomputes page
            // visibility and the wizard state before it returns the mode for the combo box to
            // show.
            CarrierConfigurationModeGet =
                new ComboBoxEnumGetterTransaction<CarrierConfigurationMode>(carrierConfigurationSelector,
                    () =>
                    {
                        // Each page is visible only for its own mode, so with one of the two
                        // listed modes exactly one page shows.
                        definedCarriersTabPage1.Visible = deviceModel.CarrierConfigurationMode ==
                                                          CarrierConfigurationMode.DefinedCarriers;
                        frequencyHoppingTabPage1.Visible = CarrierConfigurationMode.FrequencyHopping ==
                                                           deviceModel.CarrierConfigurationMode;

                        // The wizard follows FrequencyHoppingEnabled, not the selected mode. A new
                        // OpenFrequencyHoppingWizardForm is created on every refresh while that
                        // flag is true.
                        if (deviceModel.FrequencyHoppingEnabled)
                        {
                            OpenFrequencyHoppingWizardForm FfhBuilderAccessor = new OpenFrequencyHoppingWizardForm();
                            FfhBuilderAccessor.Show(plugin);
                        }
                        else
                        {
                            plugin.ModularViewManager.Close<FrequencyHoppingWizard>();
                        }

                        return deviceModel.CarrierConfigurationMode;
                    },
                    deviceModel.PrefixedProperty(@"CarrierConfigurationMode"));

            CarrierConfigurationModeSet =
                new ComboBoxEnumSetterTransaction<CarrierConfigurationMode>(
                    x => deviceModel.CarrierConfigurationMode = x,
                    deviceModel.PrefixedProperty(@"CarrierConfigurationMode"));

            // Selector changes go only through the setter. The panels update later, when the model
            // notifies CarrierConfigurationMode and the getter runs.
            carrierConfigurationSelector.SelectedIndexChanged += CarrierConfigurationModeSet.Set;

            // Subscriptions come last, so no notification reaches this tab before both
            // transactions exist.
            deviceModel.AddSubscriber(this);
            deviceModel.FrequencyHopping.ViewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                // Any other device-model property name is ignored here.
                case @"CarrierConfigurationMode":
                    CarrierConfigurationModeGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(FfhViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case @"MayEnable":
                    // The Enabled change goes through ExecuteThreadSafe with this control, so the
                    // selector is not touched directly from the notifying call.
                    ControlUtilities.ExecuteThreadSafe(this, new TrivialDelegate(() =>
                    {
                        carrierConfigurationSelector.Enabled = model.MayEnable;
                    }));
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 holds both carrier pages in the same area, and the Visible flags set by the
        /// getter decide which one is seen. The port-switching group sits in the flow panel above
        /// the selector.
        /// </summary>
        private void InitializeComponent()
        {
            this.carrierConfigurationSelector = new CarrierConfigurationModeSelector();
            this.carrierConfigurationLabel = new Label();
            this.panel1 = new Panel();
            this.frequencyHoppingTabPage1 = new FrequencyHoppingTabPage();
            this.definedCarriersTabPage1 = new DefinedCarriersTabPage();
            this.portSwitchingConfigurationGroup1 = new PortSwitchingConfigurationGroup();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // carrierConfigurationSelector
            // 
            this.carrierConfigurationSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.carrierConfigurationSelector.FormattingEnabled = true;
            this.carrierConfigurationSelector.Location = new Point(163, 183);
            this.carrierConfigurationSelector.Name = "carrierConfigurationSelector";
            this.carrierConfigurationSelector.Size = new Size(267, 21);
            this.carrierConfigurationSelector.TabIndex = 0;
            // 
            // carrierConfigurationLabel
            // 
            this.carrierConfigurationLabel.AutoSize = true;
            this.carrierConfigurationLabel.Location = new Point(10, 186);
            this.carrierConfigurationLabel.Name = "carrierConfigurationLabel";
            this.carrierConfigurationLabel.Size = new Size(132, 13);
            this.carrierConfigurationLabel.TabIndex = 1;
            this.carrierConfigurationLabel.Text = "Carrier Configuration Mode";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.frequencyHoppingTabPage1);
            this.panel1.Controls.Add(this.definedCarriersTabPage1);
            this.panel1.Location = new Point(8, 219);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1388, 1909);
            this.panel1.TabIndex = 2;
            // 
            // frequencyHoppingTabPage1
            // 
            this.frequencyHoppingTabPage1.BackColor = SystemColors.ControlLightLight;
            this.frequencyHoppingTabPage1.Location = new Point(3, 3);
            this.frequencyHoppingTabPage1.Name = "frequencyHoppingTabPage1";
            this.frequencyHoppingTabPage1.Size = new Size(1380, 2001);
            this.frequencyHoppingTabPage1.TabIndex = 1;
            // 
            // definedCarriersTabPage1
            // 
            this.definedCarriersTabPage1.AutoScroll = true;
            this.definedCarriersTabPage1.BackColor = SystemColors.ControlLightLight;
            this.definedCarriersTabPage1.Location = new Point(6, 3);
            this.definedCarriersTabPage1.Name = "definedCarriersTabPage1";
            this.definedCarriersTabPage1.Size = new Size(628, 820);
            this.definedCarriersTabPage1.TabIndex = 0;
            // 
            // portSwitchingConfigurationGroup1
            // 
            this.portSwitchingConfigurationGroup1.BackColor = SystemColors.ControlLightLight;
            this.portSwitchingConfigurationGroup1.Location = new Point(3, 3);
            this.portSwitchingConfigurationGroup1.Name = "portSwitchingConfigurationGroup1";
            this.portSwitchingConfigurationGroup1.Size = new Size(353, 163);
            this.portSwitchingConfigurationGroup1.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.portSwitchingConfigurationGroup1);
            this.flowLayoutPanel1.Location = new Point(0, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(856, 174);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // CarriersTabPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.carrierConfigurationLabel);
            this.Controls.Add(this.carrierConfigurationSelector);
            this.Name = "CarriersTabPage";
            this.Size = new Size(1571, 911);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
