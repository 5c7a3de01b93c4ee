/*
 * Wraps one GPIO pin toggle, for the system power-savings pin, in a control that registers with
 * the plugin. TxChipConfig only passes RegisterPlugin on to SystemPowerSavingsPinGroup. That group
 * first runs the base StateRestrictedControl registration, then binds its toggle to the device's
 * GPIO assignments and to the monitor mode's power-savings pin.
 */
using Raldaren.ucCollapsiblePanel;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.UserControls.GpioTab;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.Graphing
{
    public partial class TxChipConfig : UserControl
    {
        public TxChipConfig()
        {
            InitializeComponent();
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            var deviceModel = plugin.DeviceModel;
            systemPowerSavingsPinGroup1.RegisterPlugin(plugin);
        }
    }
    public class SystemPowerSavingsPinGroup : StateRestrictedControl
    {
        private System.ComponentModel.IContainer components = null;
        private NavassaGpioPinToggle navassaGpioPinToggle1;

        /// <summary>
        /// Gives PRIMED as the channel state this control is tied to through
        /// StateRestrictedControl.
        /// </summary>
        protected override ChannelState StateFlags => ChannelState.PRIMED;

        public SystemPowerSavingsPinGroup()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            // The base registration runs before the toggle is bound to the device model.
            base.RegisterPlugin(plugin);
            // The cast throws InvalidCastException if the pin's view model is not a
            // GpioPinViewModel<adrv9001_GpioPin_e>.
            navassaGpioPinToggle1.SetModel(plugin.DeviceModel.DigitalGpioAssignmentsViewModel, (GpioPinViewModel<adrv9001_GpioPin_e>)plugin.DeviceModel.MonitorMode.PowerSavingsPin.ViewModel, "System Power Savings Pin");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.navassaGpioPinToggle1 = new NavassaGpioPinToggle();
            this.SuspendLayout();
            // 
            // navassaGpioPinToggle1
            // 
            this.navassaGpioPinToggle1.Dock = DockStyle.Fill;
            this.navassaGpioPinToggle1.Location = new System.Drawing.Point(0, 0);
            this.navassaGpioPinToggle1.Name = "navassaGpioPinToggle1";
            this.navassaGpioPinToggle1.Size = new System.Drawing.Size(187, 54);
            this.navassaGpioPinToggle1.TabIndex = 0;
            // 
            // SystemPowerSavingsPinGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.navassaGpioPinToggle1);
            this.Name = "SystemPowerSavingsPinGroup";
            this.Size = new System.Drawing.Size(187, 54);
            this.ResumeLayout(false);
        }
    }
}
