/*
 * Presents one port channel's radio state as six mutually exclusive radio buttons inside a group
 * box titled with the port and channel index. SetModel builds a getter that reads the state from
 * the port's PortViewModel and a setter that writes the chosen state back to it. It wires every
 * button's CheckedChanged event to the setter, then subscribes to the device model, the port model
 * and the view model. RadioState notifications from the view model refresh the buttons through the
 * getter. PortEnabled changes enable or disable the whole control, and a Custom channel
 * configuration on the device disables Hibernate.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.RadioState
{
    [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "This is a baby GUI at the start of the state machine processing, so it won't damage anything (at worst it'll crash).")]
    [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.ComponentModel.IContainer", Justification = "Although technically documented as a .NET 4.0 component, in fact it is available in non-4.0-based .NET too.")]
    public class RadioStatePortGroup : UserControl, IModelSubscriber<NavassaDeviceModel>,
                                                    IModelSubscriber<PortViewModel>,
                                                    IModelSubscriber<PortModel>
    {
        private IContainer components;
        private GroupBox groupBox1;
        private RadioButton RF_ENABLED;
        private RadioButton PRIMED;
        private RadioButton CALIBRATED;
        private RadioButton STANDBY;
        private RadioButton HARDWARE_RESET;
        private RadioButton CHANNEL_HIBERNATE;

        /// <summary>
        /// Radio State Getter Transaction
        /// </summary>
        protected RadioButtonGetterTransaction<ChannelState> RadioStateGet
        {
            get;
            set;
        }

        /// <summary>
        /// Radio State Setter Transaction
        /// </summary>
        protected RadioButtonSetterTransaction<ChannelState> RadioStateSet
        {
            get;
            set;
        }

        /// <summary>
        /// Construct the component
        /// </summary>
        public RadioStatePortGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set the Port Model for this UI.
        /// </summary>
        /// <param name="DeviceModel">NAVASSA device model</param>
        /// <param name="portModel">Port's Model</param>
        public void SetModel(NavassaDeviceModel DeviceModel, PortModel portModel)
        {
            // The port and channel index are joined with no separator, replacing the designer's
            // placeholder title. A port that prints as X on channel 1 gives the title X1.
            this.groupBox1.Text = portModel.Port.ToString() + portModel.ChannelIndex.ToString();
            PortViewModel viewModel = portModel.ViewModel;

            // The buttons are handed over in their on-screen left-to-right order: Reset, Standby,
            // Calibrated, Hibernate, Primed, RF Enabled.
            this.RadioStateGet = new RadioButtonGetterTransaction<ChannelState>(new[] { this.HARDWARE_RESET,
                                                                                        this.STANDBY,
                                                                                        this.CALIBRATED,
                                                                                        this.CHANNEL_HIBERNATE,
                                                                                        this.PRIMED,
                                                                                        this.RF_ENABLED },
                () =>
                {
                    // Each read also updates whether Standby can be chosen. The button stays
                    // enabled while the state's underlying integer is 2 or less, so a value of 2
                    // keeps it usable and 3 disables it. This change goes through
                    // ExecuteThreadSafe with this control, because Get can be reached from a model
                    // notification.
                    ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                    {
                        this.STANDBY.Enabled = (int)viewModel.RadioState <= 2;
                    }));

                    // A disabled port is shown as HARDWARE_RESET, whatever state the view model
                    // holds.
                    if (!portModel.PortEnabled)
                    {
                        return ChannelState.HARDWARE_RESET;
                    }

                    return viewModel.RadioState;
                },
                    viewModel.PrefixedProperty("RadioState"));

            this.RadioStateSet = new RadioButtonSetterTransaction<ChannelState>(
                x =>
                {
                    viewModel.RadioState = x;
                },
                viewModel.PrefixedProperty("RadioState"));

            // A RadioButton raises CheckedChanged both when it becomes checked and when it becomes
            // unchecked. One click can therefore reach Set twice, once from each of the two
            // buttons involved.
            this.HARDWARE_RESET.CheckedChanged += this.RadioStateSet.Set;
            this.STANDBY.CheckedChanged += this.RadioStateSet.Set;
            this.CALIBRATED.CheckedChanged += this.RadioStateSet.Set;
            this.CHANNEL_HIBERNATE.CheckedChanged += this.RadioStateSet.Set;
            this.PRIMED.CheckedChanged += this.RadioStateSet.Set;
            this.RF_ENABLED.CheckedChanged += this.RadioStateSet.Set;

            // Subscriptions are added after both transactions exist, so the RadioState handler can
            // use the getter.
            DeviceModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
            viewModel.AddSubscriber(this);
        }

        /// <summary>
        /// Update the state when the radio state changes
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="propertyName">Radio State property</param>
        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            // Only RadioState triggers a refresh. The explicit null check skips it if the getter
            // has not been built.
            if (propertyName == "RadioState")
            {
                if (this.RadioStateGet != null)
                {
                    this.RadioStateGet.Get();
                }
            }
        }

        /// <summary>
        /// Disable the radio state when the port is disabled
        /// </summary>
        /// <param name="model">Port model</param>
        /// <param name="propertyName">PortEnabled property</param>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == "PortEnabled")
            {
                // Disabling the user control also disables every radio button inside it, whatever
                // each button's own Enabled setting is.
                this.Enabled = model.PortEnabled;
            }
        }

        /// <summary>
        /// Verify that we are in a valid channel mode
        /// </summary>
        /// <param name="model">Device model</param>
        /// <param name="propertyName">Channel Configuration property</param>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == "Channels")
            {
                Channels cseViewModel = model.Channels;
                // Hibernate can be chosen for every channel configuration except Channels.Custom.
                this.CHANNEL_HIBERNATE.Enabled = (Channels.Custom != cseViewModel);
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HARDWARE_RESET = new System.Windows.Forms.RadioButton();
            this.RF_ENABLED = new System.Windows.Forms.RadioButton();
            this.PRIMED = new System.Windows.Forms.RadioButton();
            this.CALIBRATED = new System.Windows.Forms.RadioButton();
            this.STANDBY = new System.Windows.Forms.RadioButton();
            this.CHANNEL_HIBERNATE = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHANNEL_HIBERNATE);
            this.groupBox1.Controls.Add(this.HARDWARE_RESET);
            this.groupBox1.Controls.Add(this.RF_ENABLED);
            this.groupBox1.Controls.Add(this.PRIMED);
            this.groupBox1.Controls.Add(this.CALIBRATED);
            this.groupBox1.Controls.Add(this.STANDBY);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(567, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rx1 / Rx2";
            // 
            // HARDWARE_RESET
            // 
            this.HARDWARE_RESET.AutoSize = true;
            this.HARDWARE_RESET.Location = new System.Drawing.Point(15, 29);
            this.HARDWARE_RESET.Name = "HARDWARE_RESET";
            this.HARDWARE_RESET.Size = new System.Drawing.Size(53, 17);
            this.HARDWARE_RESET.TabIndex = 4;
            this.HARDWARE_RESET.TabStop = true;
            this.HARDWARE_RESET.Text = "Reset";
            this.HARDWARE_RESET.UseVisualStyleBackColor = true;
            // 
            // RF_ENABLED
            // 
            this.RF_ENABLED.AutoSize = true;
            this.RF_ENABLED.Location = new System.Drawing.Point(456, 29);
            this.RF_ENABLED.Name = "RF_ENABLED";
            this.RF_ENABLED.Size = new System.Drawing.Size(81, 17);
            this.RF_ENABLED.TabIndex = 3;
            this.RF_ENABLED.TabStop = true;
            this.RF_ENABLED.Text = "RF Enabled";
            this.RF_ENABLED.UseVisualStyleBackColor = true;
            // 
            // PRIMED
            // 
            this.PRIMED.AutoSize = true;
            this.PRIMED.Location = new System.Drawing.Point(369, 29);
            this.PRIMED.Name = "PRIMED";
            this.PRIMED.Size = new System.Drawing.Size(57, 17);
            this.PRIMED.TabIndex = 2;
            this.PRIMED.TabStop = true;
            this.PRIMED.Text = "Primed";
            this.PRIMED.UseVisualStyleBackColor = true;
            // 
            // CALIBRATED
            // 
            this.CALIBRATED.AutoSize = true;
            this.CALIBRATED.Location = new System.Drawing.Point(188, 29);
            this.CALIBRATED.Name = "CALIBRATED";
            this.CALIBRATED.Size = new System.Drawing.Size(72, 17);
            this.CALIBRATED.TabIndex = 1;
            this.CALIBRATED.TabStop = true;
            this.CALIBRATED.Text = "Calibrated";
            this.CALIBRATED.UseVisualStyleBackColor = true;
            // 
            // STANDBY
            // 
            this.STANDBY.AutoSize = true;
            this.STANDBY.Location = new System.Drawing.Point(99, 29);
            this.STANDBY.Name = "STANDBY";
            this.STANDBY.Size = new System.Drawing.Size(64, 17);
            this.STANDBY.TabIndex = 0;
            this.STANDBY.TabStop = true;
            this.STANDBY.Text = "Standby";
            this.STANDBY.UseVisualStyleBackColor = true;
            // 
            // CHANNEL_HIBERNATE
            // 
            this.CHANNEL_HIBERNATE.AutoSize = true;
            this.CHANNEL_HIBERNATE.Location = new System.Drawing.Point(277, 29);
            this.CHANNEL_HIBERNATE.Name = "CHANNEL_HIBERNATE";
            this.CHANNEL_HIBERNATE.Size = new System.Drawing.Size(71, 17);
            this.CHANNEL_HIBERNATE.TabIndex = 5;
            this.CHANNEL_HIBERNATE.TabStop = true;
            this.CHANNEL_HIBERNATE.Text = "Hibernate";
            this.CHANNEL_HIBERNATE.UseVisualStyleBackColor = true;
            // 
            // RadioStatePortGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "RadioStatePortGroup";
            this.Size = new System.Drawing.Size(567, 70);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
