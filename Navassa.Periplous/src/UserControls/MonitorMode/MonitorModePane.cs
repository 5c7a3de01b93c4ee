/*
 * Lays out the monitor mode page as a scrolling, top-down, non-wrapping flow panel. The panel
 * holds an arm-states group and two rows of GPIO pin toggles. The constructor gives the controls
 * no model. RegisterPlugin first runs the base registration, then gives the arm-states group the
 * device's monitor mode model. It gives each of the four toggles the shared digital GPIO
 * assignments view model, its own pin view model and a caption. StateFlags is fixed to PRIMED in
 * the constructor.
 */
using System.Windows.Forms;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.MonitorMode;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.UserControls.GpioTab;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.MonitorMode
{
    public class MonitorModePane : StateRestrictedControl
    {
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private ArmStatesGroup armStatesGroup1;
        private NavassaGpioPinToggle navassaGpioPinToggle1;
        private FlowLayoutPanel flowLayoutPanel2;
        private NavassaGpioPinToggle navassaGpioPinToggle2;
        private FlowLayoutPanel flowLayoutPanel3;
        private NavassaGpioPinToggle channel1PowerSavingPin;
        private NavassaGpioPinToggle channel2PowerSavingPin;

        public MonitorModePane()
        {
            InitializeComponent();
            // The wakeup pin toggle starts disabled, and this class does not enable it again.
            navassaGpioPinToggle2.Enabled = false;
            StateFlags = ChannelState.PRIMED;
        }

        /// <summary>
        /// This is a get-only auto property, so the constructor is the only place that can assign
        /// it.
        /// </summary>
        protected override ChannelState StateFlags { get; }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);

            var mm = plugin.DeviceModel.MonitorMode;
            var ag = plugin.DeviceModel.DigitalGpioAssignmentsViewModel;
            armStatesGroup1.SetModel(mm);
            // The first row holds the SPS and monitor mode enable pin and the wakeup pin. The
            // second row holds the two channel power savings pins.
            navassaGpioPinToggle1.SetModel(ag, mm.PowerSavingsPin.ViewModel, "SPS and MM Enable Pin");
            navassaGpioPinToggle2.SetModel(ag, mm.MonitorModePin.ViewModel, "Monitor Mode Wakeup Pin");
            channel1PowerSavingPin.SetModel(ag, plugin.DeviceModel.Channel1.PowerSavings.PinConfiguration.ViewModel, "Channel 1 Power Savings Pin");
            channel2PowerSavingPin.SetModel(ag, plugin.DeviceModel.Channel2.PowerSavings.PinConfiguration.ViewModel, "Channel 2 Power Savings Pin");
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            armStatesGroup1 = new ArmStatesGroup();
            flowLayoutPanel2 = new FlowLayoutPanel();
            navassaGpioPinToggle1 = new NavassaGpioPinToggle();
            navassaGpioPinToggle2 = new NavassaGpioPinToggle();
            flowLayoutPanel3 = new FlowLayoutPanel();
            channel1PowerSavingPin = new NavassaGpioPinToggle();
            channel2PowerSavingPin = new NavassaGpioPinToggle();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(armStatesGroup1);
            flowLayoutPanel1.Controls.Add(flowLayoutPanel2);
            flowLayoutPanel1.Controls.Add(flowLayoutPanel3);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(410, 321);
            flowLayoutPanel1.TabIndex = 0;
            flowLayoutPanel1.WrapContents = false;
            armStatesGroup1.Location = new System.Drawing.Point(6, 6);
            armStatesGroup1.Margin = new Padding(6);
            armStatesGroup1.Name = "armStatesGroup1";
            armStatesGroup1.Size = new System.Drawing.Size(361, 133);
            armStatesGroup1.TabIndex = 5;
            flowLayoutPanel2.Controls.Add(navassaGpioPinToggle1);
            flowLayoutPanel2.Controls.Add(navassaGpioPinToggle2);
            flowLayoutPanel2.Location = new System.Drawing.Point(3, 148);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(385, 77);
            flowLayoutPanel2.TabIndex = 6;
            flowLayoutPanel2.WrapContents = false;
            navassaGpioPinToggle1.Location = new System.Drawing.Point(3, 3);
            navassaGpioPinToggle1.Name = "navassaGpioPinToggle1";
            navassaGpioPinToggle1.Size = new System.Drawing.Size(176, 57);
            navassaGpioPinToggle1.TabIndex = 4;
            navassaGpioPinToggle2.Location = new System.Drawing.Point(185, 3);
            navassaGpioPinToggle2.Name = "navassaGpioPinToggle2";
            navassaGpioPinToggle2.Size = new System.Drawing.Size(176, 57);
            navassaGpioPinToggle2.TabIndex = 5;
            flowLayoutPanel3.Controls.Add(channel1PowerSavingPin);
            flowLayoutPanel3.Controls.Add(channel2PowerSavingPin);
            flowLayoutPanel3.Location = new System.Drawing.Point(3, 231);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(385, 77);
            flowLayoutPanel3.TabIndex = 7;
            flowLayoutPanel3.WrapContents = false;
            channel1PowerSavingPin.Location = new System.Drawing.Point(3, 3);
            channel1PowerSavingPin.Name = "channel1PowerSavingPin";
            channel1PowerSavingPin.Size = new System.Drawing.Size(176, 57);
            channel1PowerSavingPin.TabIndex = 4;
            channel2PowerSavingPin.Location = new System.Drawing.Point(185, 3);
            channel2PowerSavingPin.Name = "channel2PowerSavingPin";
            channel2PowerSavingPin.Size = new System.Drawing.Size(176, 57);
            channel2PowerSavingPin.TabIndex = 5;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ControlLightLight;
            Controls.Add(flowLayoutPanel1);
            Name = "MonitorModePane";
            Size = new System.Drawing.Size(410, 321);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
