/*
 * Binds a device's monitor-mode settings to a group of controls: a checkbox for whether the wakeup
 * pin is used, a combo of system power-down modes, and two digital pin selectors. SetModel builds
 * getter and setter transactions that copy model values into controls and control edits back into
 * the models. It then hooks the control events to the setters and subscribes the control to three
 * models. Later change notices arrive through the three NotifyPropertyChanged overloads, which
 * refresh a control or enable and disable parts of the group. Before SetModel runs the
 * transactions are null, so the null-conditional calls make early notices do nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Raldaren.Thisavros.Forms;


using Navassa.Periplous.Models;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.Models.MonitorMode;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.UserControls;


namespace Navassa.Periplous.UserControls.GpioTab
{
    /// <summary>
    /// One instance receives notices from the monitor-mode model, the device model and the wakeup
    /// pin, each through its own NotifyPropertyChanged overload.
    /// </summary>
    public class GpioSystemPowerSavingsGroup : UserControl, DortaTor.Argo.Interfaces.IModelSubscriber<Navassa.Periplous.Models.MonitorMode.MonitorModeModel>,
        DortaTor.Argo.Interfaces.IModelSubscriber<Navassa.Periplous.Models.NavassaDeviceModel>, DortaTor.Argo.Interfaces.IModelSubscriber<MonitorModeWakeupPin>
    {
        private System.ComponentModel.IContainer components;
        private Label pinToggledPowerSavingsModeLabel;
        private Label attenuationDecrementLabel;
        private NavassaDigitalPinSelector pinToggledPowerSavingsPinSelector;
        private GroupBox powerSavingsControlGroup;
        private SystemPowerSavingsModeSelector pinToggledModeSelector;
        private Label monitorModeWakeupLabel;
        private NavassaDigitalPinSelector monitorModeWakeupSelector;
        private Panel panel1;
        private CheckBox monitorModeCheckbox;
        /// <summary>
        /// Stays null until SetModel runs; the notice handlers guard with ?. for that reason.
        /// </summary>
        protected ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e> PinPowerDownModeGet { get; set; }
        protected ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e> PinPowerDownModeSet { get; set; }

        private CheckBoxGetterTransaction UseMonitorModeGet { get; set; }
        private CheckBoxSetterTransaction UseMonitorModeSet { get; set; }
        public GpioSystemPowerSavingsGroup()
        {
            InitializeComponent();
        }
        public void SetModel(NavassaDigitalGpioReservationsModel viewModel, NavassaDeviceModel deviceModel)
        {
            SystemPowerDownModeViewModelProvider powerSavingsViewModels = new SystemPowerDownModeViewModelProvider();
            // The designer sets DisplayMember to "Label" and ValueMember to "Enum", so the combo
            // items are the provider's view models.
            this.pinToggledModeSelector.DataSource = powerSavingsViewModels.ViewModels;

            MonitorModeModel monitorModeModel = deviceModel.MonitorMode;
            // The lambdas below capture this pin object, which is the same one passed as
            // monitorModeModel.MonitorModePin to the wakeup selector further down.
            MonitorModeWakeupPin mmPin = monitorModeModel.MonitorModePin;

            UseMonitorModeGet = new CheckBoxGetterTransaction(
                this.monitorModeCheckbox,
                () => mmPin.Enabled,
                mmPin.PrefixedProperty(nameof(mmPin.Enabled)));

            UseMonitorModeSet = new CheckBoxSetterTransaction(
                x => mmPin.Enabled = x,
                mmPin.PrefixedProperty(nameof(mmPin.Enabled)));
            // Each SetModel call adds another handler, so user edits are written to the model
            // through every handler added.
            this.monitorModeCheckbox.CheckedChanged += UseMonitorModeSet.Set;

            PinPowerDownModeGet = new ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e>(
                this.pinToggledModeSelector,
                () => monitorModeModel.PowerDownMode,
                monitorModeModel.PrefixedProperty(nameof(monitorModeModel.PowerDownMode)));
            PinPowerDownModeSet = new ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e>(
                x => monitorModeModel.PowerDownMode = x,
                monitorModeModel.PrefixedProperty(nameof(monitorModeModel.PowerDownMode)));
            this.pinToggledModeSelector.SelectedIndexChanged += PinPowerDownModeSet.Set;

            // Both pin selectors share the one reservation model, so choosing a pin in one can
            // affect what the other may offer.
            this.pinToggledPowerSavingsPinSelector.SetModel<NavassaDigitalGpioReservationsModel, SystemPowerSavingsPin>(viewModel, monitorModeModel.PowerSavingsPin);
            this.monitorModeWakeupSelector.SetModel<NavassaDigitalGpioReservationsModel, MonitorModeWakeupPin>(viewModel, monitorModeModel.MonitorModePin);
            // Registration comes after the transactions exist, so the Get calls in the notice
            // handlers find them ready.
            mmPin.AddSubscriber(this);
            monitorModeModel.AddSubscriber(this);
            deviceModel.AddSubscriber(this);
        }


        public void NotifyPropertyChanged(MonitorModeModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.PowerDownMode):
                    // Re-reads PowerDownMode so the combo shows the model's value after any
                    // change.
                    PinPowerDownModeGet?.Get();
                    break;

                case nameof(model.MayEnable):
                    // The checkbox follows MayEnable; other controls keep their state.
                    this.monitorModeCheckbox.Enabled = model.MayEnable;
                    break;
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(NavassaDeviceModel.McsMode))
            {
                // While McsEnabled is true the panel holding the mode combo and both pin selectors
                // is disabled; the checkbox sits outside the panel and is not affected.
                this.panel1.Enabled = !model.McsEnabled;
            }
        }

        public void NotifyPropertyChanged(MonitorModeWakeupPin model, string propertyName)
        {
            if (propertyName == nameof(MonitorModeWakeupPin.Enabled))
            {
                // Only a change to Enabled refreshes the checkbox; other pin properties are
                // ignored here.
                UseMonitorModeGet?.Get();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pinToggledPowerSavingsModeLabel = new System.Windows.Forms.Label();
            this.attenuationDecrementLabel = new System.Windows.Forms.Label();
            this.powerSavingsControlGroup = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pinToggledModeSelector = new Navassa.Periplous.UserControls.GpioTab.SystemPowerSavingsModeSelector();
            this.pinToggledPowerSavingsPinSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.monitorModeWakeupSelector = new Navassa.Periplous.UserControls.GpioTab.NavassaDigitalPinSelector();
            this.monitorModeWakeupLabel = new System.Windows.Forms.Label();
            this.monitorModeCheckbox = new System.Windows.Forms.CheckBox();
            this.powerSavingsControlGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pinToggledPowerSavingsModeLabel
            // 
            this.pinToggledPowerSavingsModeLabel.AutoSize = true;
            this.pinToggledPowerSavingsModeLabel.Location = new System.Drawing.Point(18, 30);
            this.pinToggledPowerSavingsModeLabel.Name = "pinToggledPowerSavingsModeLabel";
            this.pinToggledPowerSavingsModeLabel.Size = new System.Drawing.Size(144, 13);
            this.pinToggledPowerSavingsModeLabel.TabIndex = 49;
            this.pinToggledPowerSavingsModeLabel.Text = "System Power Savings Level";
            // 
            // attenuationDecrementLabel
            // 
            this.attenuationDecrementLabel.AutoSize = true;
            this.attenuationDecrementLabel.Location = new System.Drawing.Point(18, 57);
            this.attenuationDecrementLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.attenuationDecrementLabel.Name = "attenuationDecrementLabel";
            this.attenuationDecrementLabel.Size = new System.Drawing.Size(208, 13);
            this.attenuationDecrementLabel.TabIndex = 44;
            this.attenuationDecrementLabel.Text = "Power Savings / Monitor Mode Enable Pin";
            // 
            // powerSavingsControlGroup
            // 
            this.powerSavingsControlGroup.Controls.Add(this.monitorModeCheckbox);
            this.powerSavingsControlGroup.Controls.Add(this.panel1);
            this.powerSavingsControlGroup.Controls.Add(this.monitorModeWakeupLabel);
            this.powerSavingsControlGroup.Controls.Add(this.pinToggledPowerSavingsModeLabel);
            this.powerSavingsControlGroup.Controls.Add(this.attenuationDecrementLabel);
            this.powerSavingsControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerSavingsControlGroup.Location = new System.Drawing.Point(0, 0);
            this.powerSavingsControlGroup.Name = "powerSavingsControlGroup";
            this.powerSavingsControlGroup.Size = new System.Drawing.Size(534, 132);
            this.powerSavingsControlGroup.TabIndex = 1;
            this.powerSavingsControlGroup.TabStop = false;
            this.powerSavingsControlGroup.Text = "System Power Savings";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pinToggledModeSelector);
            this.panel1.Controls.Add(this.pinToggledPowerSavingsPinSelector);
            this.panel1.Controls.Add(this.monitorModeWakeupSelector);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(343, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 113);
            this.panel1.TabIndex = 53;
            // 
            // pinToggledModeSelector
            // 
            this.pinToggledModeSelector.DisplayMember = "Label";
            this.pinToggledModeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pinToggledModeSelector.FormattingEnabled = true;
            this.pinToggledModeSelector.Location = new System.Drawing.Point(12, 11);
            this.pinToggledModeSelector.Name = "pinToggledModeSelector";
            this.pinToggledModeSelector.Size = new System.Drawing.Size(130, 21);
            this.pinToggledModeSelector.TabIndex = 50;
            this.pinToggledModeSelector.ValueMember = "Enum";
            // 
            // pinToggledPowerSavingsPinSelector
            // 
            this.pinToggledPowerSavingsPinSelector.DisplayMember = "Label";

            this.pinToggledPowerSavingsPinSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pinToggledPowerSavingsPinSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pinToggledPowerSavingsPinSelector.FormattingEnabled = true;
            this.pinToggledPowerSavingsPinSelector.Location = new System.Drawing.Point(12, 38);
            this.pinToggledPowerSavingsPinSelector.Margin = new System.Windows.Forms.Padding(2);
            this.pinToggledPowerSavingsPinSelector.Name = "pinToggledPowerSavingsPinSelector";
            this.pinToggledPowerSavingsPinSelector.Size = new System.Drawing.Size(130, 21);
            this.pinToggledPowerSavingsPinSelector.TabIndex = 45;
            this.pinToggledPowerSavingsPinSelector.ValueMember = "Enum";
            // 
            // monitorModeWakeupSelector
            // 
            this.monitorModeWakeupSelector.DisplayMember = "Label";

            this.monitorModeWakeupSelector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.monitorModeWakeupSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monitorModeWakeupSelector.FormattingEnabled = true;
            this.monitorModeWakeupSelector.Location = new System.Drawing.Point(12, 86);
            this.monitorModeWakeupSelector.Margin = new System.Windows.Forms.Padding(2);
            this.monitorModeWakeupSelector.Name = "monitorModeWakeupSelector";
            this.monitorModeWakeupSelector.Size = new System.Drawing.Size(130, 21);
            this.monitorModeWakeupSelector.TabIndex = 52;
            this.monitorModeWakeupSelector.ValueMember = "Enum";
            // 
            // monitorModeWakeupLabel
            // 
            this.monitorModeWakeupLabel.AutoSize = true;
            this.monitorModeWakeupLabel.Location = new System.Drawing.Point(18, 105);
            this.monitorModeWakeupLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.monitorModeWakeupLabel.MaximumSize = new System.Drawing.Size(273, 0);
            this.monitorModeWakeupLabel.Name = "monitorModeWakeupLabel";
            this.monitorModeWakeupLabel.Size = new System.Drawing.Size(219, 13);
            this.monitorModeWakeupLabel.TabIndex = 51;
            this.monitorModeWakeupLabel.Text = "Monitor Mode Wakeup Pin (also on GP_INT)";
            // 
            // monitorModeCheckbox
            // 
            this.monitorModeCheckbox.AutoSize = true;
            this.monitorModeCheckbox.Location = new System.Drawing.Point(17, 81);
            this.monitorModeCheckbox.Name = "monitorModeCheckbox";
            this.monitorModeCheckbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.monitorModeCheckbox.Size = new System.Drawing.Size(119, 17);
            this.monitorModeCheckbox.TabIndex = 54;
            this.monitorModeCheckbox.Text = "?Use Monitor Mode";
            this.monitorModeCheckbox.UseVisualStyleBackColor = true;
            // 
            // GpioSystemPowerSavingsGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.powerSavingsControlGroup);
            this.Name = "GpioSystemPowerSavingsGroup";
            this.Size = new System.Drawing.Size(534, 132);
            this.powerSavingsControlGroup.ResumeLayout(false);
            this.powerSavingsControlGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
