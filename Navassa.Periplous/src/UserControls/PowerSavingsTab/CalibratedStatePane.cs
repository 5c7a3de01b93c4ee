/*
 * A settings pane whose visibility or enablement is tied to device channel state. It declares the
 * HARDWARE_RESET and CALIBRATED states for its StateRestrictedControl base, and stacks a system
 * power-savings group, two per-channel groups and a monitor-mode group top to bottom.
 * RegisterPlugin must run after construction because it binds each child group, which
 * InitializeComponent creates, to parts of the plugin's device model.
 */
using Navassa.Periplous.StateMachine;
using System.ComponentModel;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
    public class CalibratedStatePane : StateRestrictedControl
    {
        public CalibratedStatePane()
        {
            InitializeComponent();
            // The two states are OR-ed into one flags value; the property is get-only, so it can
            // only be set here in the constructor.
            StateFlags = ChannelState.HARDWARE_RESET | ChannelState.CALIBRATED;
        }

        protected override ChannelState StateFlags { get; }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);

            // The system group takes both the GPIO assignment view model and the whole device
            // model; the two channel groups get the same device model plus Channel1 or Channel2.
            gpioSystemPowerSavingsGroup1.SetModel(plugin.DeviceModel.DigitalGpioAssignmentsViewModel, plugin.DeviceModel);
            gpioChannelPowerSavingsGroup1.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel1);
            gpioChannelPowerSavingsGroup2.SetModel(plugin.DeviceModel, plugin.DeviceModel.Channel2);
            monitorModeGroup1.SetModel(plugin.DeviceModel);
        }

        #region GeneratedCode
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpioSystemPowerSavingsGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioSystemPowerSavingsGroup();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpioChannelPowerSavingsGroup1 = new Navassa.Periplous.UserControls.GpioTab.GpioChannelPowerSavingsGroup();
            this.gpioChannelPowerSavingsGroup2 = new Navassa.Periplous.UserControls.GpioTab.GpioChannelPowerSavingsGroup();
            this.monitorModeGroup1 = new Navassa.Periplous.UserControls.PowerSavingsTab.MonitorModeGroup();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.flowLayoutPanel1.Controls.Add(this.gpioSystemPowerSavingsGroup1);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.monitorModeGroup1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1015, 800);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // gpioSystemPowerSavingsGroup1
            // 
            this.gpioSystemPowerSavingsGroup1.Location = new System.Drawing.Point(3, 3);
            this.gpioSystemPowerSavingsGroup1.Name = "gpioSystemPowerSavingsGroup1";
            this.gpioSystemPowerSavingsGroup1.Size = new System.Drawing.Size(440, 134);
            this.gpioSystemPowerSavingsGroup1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.gpioChannelPowerSavingsGroup1);
            this.flowLayoutPanel2.Controls.Add(this.gpioChannelPowerSavingsGroup2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 140);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1001, 149);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // gpioChannelPowerSavingsGroup1
            // 
            this.gpioChannelPowerSavingsGroup1.Location = new System.Drawing.Point(3, 3);
            this.gpioChannelPowerSavingsGroup1.Name = "gpioChannelPowerSavingsGroup1";
            this.gpioChannelPowerSavingsGroup1.Size = new System.Drawing.Size(440, 136);
            this.gpioChannelPowerSavingsGroup1.TabIndex = 0;
            // 
            // gpioChannelPowerSavingsGroup2
            // 
            this.gpioChannelPowerSavingsGroup2.Location = new System.Drawing.Point(449, 3);
            this.gpioChannelPowerSavingsGroup2.Name = "gpioChannelPowerSavingsGroup2";
            this.gpioChannelPowerSavingsGroup2.Size = new System.Drawing.Size(440, 136);
            this.gpioChannelPowerSavingsGroup2.TabIndex = 1;
            // 
            // monitorModeGroup1
            // 
            this.monitorModeGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.monitorModeGroup1.Location = new System.Drawing.Point(3, 292);
            this.monitorModeGroup1.Name = "monitorModeGroup1";
            this.monitorModeGroup1.Size = new System.Drawing.Size(1070, 459);
            this.monitorModeGroup1.TabIndex = 2;
            // 
            // CalibratedStatePane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CalibratedStatePane";
            this.Size = new System.Drawing.Size(1015, 800);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private GpioTab.GpioSystemPowerSavingsGroup gpioSystemPowerSavingsGroup1;
        private FlowLayoutPanel flowLayoutPanel2;
        private GpioTab.GpioChannelPowerSavingsGroup gpioChannelPowerSavingsGroup1;
        private GpioTab.GpioChannelPowerSavingsGroup gpioChannelPowerSavingsGroup2;
        private MonitorModeGroup monitorModeGroup1;
        #endregion GeneratedCode
    }
}
