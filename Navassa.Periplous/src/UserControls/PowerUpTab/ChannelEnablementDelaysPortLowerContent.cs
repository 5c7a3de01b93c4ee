/*
 * Shows and edits two channel-enable delays in nanoseconds, rise-to-analog-on and rise-to-on, plus
 * a RiseToOnBar fed from the delay model's view model. SetModel builds a getter and a setter
 * transaction for each text box. Key releases push the typed value into the
 * ChannelEnableDelayModel through the setter. Change notifications from that model pull the value
 * back into the box through the getter. Notifications about MaximumDelay_ns from the device model
 * reset both boxes' allowed range to 0 through that maximum. Nothing is bound until SetModel runs
 * after construction.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
    [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "We're just configuring the device, we're not going to damage the machine.")]
    [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.ComponentModel.IContainer", Justification = "Although technically documented as a .NET 4.0 component, in fact it is available in non-4.0-based .NET too.")]
    public class ChannelEnablementDelaysPortLowerContent : UserControl, IModelSubscriber<NavassaDeviceModel>,
                                                                        IModelSubscriber<ChannelEnableDelayModel>
    {
        private IContainer components;
        private RiseToOnBar riseToOnBar1;
        private Label riseToOnDelayLabel;
        private UInt32TextBox riseToOnTextbox;
        private Label riseToOnUnits;
        private Label riseToAnalogOnLabel;
        private UInt32TextBox riseToAnalogOnTextbox;
        private Label riseToAnalogOnUnits;

        /// <summary>
        /// Transaction for getting the rise-to-on delay.
        /// </summary>
        protected BoundedTextBoxGetterTransaction<uint> RiseToOnDelayGet
        {
            get;
            set;
        }

        /// <summary>
        /// Transaction for setting the rise-to-on delay.
        /// </summary>
        protected BoundedTextBoxSetterTransaction<uint> RiseToOnDelaySet
        {
            get;
            set;
        }

        /// <summary>
        /// Transaction for getting the rise-to-analog-on delay.
        /// </summary>
        protected BoundedTextBoxGetterTransaction<uint> RiseToAnalogOnDelayGet
        {
            get;
            set;
        }

        /// <summary>
        /// Transaction for setting the rise-to-analog-on delay.
        /// </summary>
        protected BoundedTextBoxSetterTransaction<uint> RiseToAnalogOnDelaySet
        {
            get;
            set;
        }

        #region Constructors
        /// <summary>
        /// The usual constructor.
        /// </summary>
        public ChannelEnablementDelaysPortLowerContent()
        {
            InitializeComponent();
        }

        #endregion Constructors


        /// <summary>
        /// Sets the Model data for the component.
        /// </summary>
        /// <param name="deviceModel">Device model providing the maximum delay.</param>
        /// <param name="delayModel">Model containing the channel enable delay data.</param>
        public void SetModel(NavassaDeviceModel deviceModel, ChannelEnableDelayModel delayModel)
        {
            // The bar gets the delay model's ViewModel, not the model itself, while the text boxes
            // below read and write the model directly.
            this.riseToOnBar1.SetModel(delayModel.ViewModel);

            // Each getter reads the model value at the moment Get is called, so later changes to
            // delayModel are seen. The third argument is the model's prefixed name for the
            // property, which the matching setter shares.
            this.RiseToOnDelayGet = new BoundedTextBoxGetterTransaction<uint>(this.riseToOnTextbox, () =>
            {
                return delayModel.RiseToOnDelay_ns;
            },
                                                                           delayModel.PrefixedProperty("RiseToOnDelay_ns"));

            this.RiseToOnDelaySet = new BoundedTextBoxSetterTransaction<uint>(x =>
            {
                delayModel.RiseToOnDelay_ns = x;
            },
                                                                            delayModel.PrefixedProperty("RiseToOnDelay_ns"));

            // Every key release in the box calls Set, not only Enter or a loss of focus.
            this.riseToOnTextbox.KeyUp += this.RiseToOnDelaySet.Set;

            this.RiseToAnalogOnDelayGet = new BoundedTextBoxGetterTransaction<uint>(this.riseToAnalogOnTextbox, () =>
            {
                return delayModel.RiseToAnalogOnDelay_ns;
            },
                                                                           delayModel.PrefixedProperty("RiseToAnalogOnDelay_ns"));

            this.RiseToAnalogOnDelaySet = new BoundedTextBoxSetterTransaction<uint>(x =>
            {
                delayModel.RiseToAnalogOnDelay_ns = x;
            },
                                                                            delayModel.PrefixedProperty("RiseToAnalogOnDelay_ns"));

            this.riseToAnalogOnTextbox.KeyUp += this.RiseToAnalogOnDelaySet.Set;

            // Subscribing comes last, after both getters exist, so any notification that follows
            // finds them built. This method removes no handler or subscription added by an earlier
            // call.
            deviceModel.AddSubscriber(this);
            delayModel.AddSubscriber(this);
        }

        /// <summary>
        /// Property names are matched as plain strings, so they must equal the model's own names
        /// exactly, and any other property is ignored. The null-conditional calls skip the refresh
        /// when SetModel has not yet built the getters.
        /// </summary>
        public void NotifyPropertyChanged(ChannelEnableDelayModel model, string propertyName)
        {
            if (propertyName == "RiseToOnDelay_ns")
            {
                this.RiseToOnDelayGet?.Get();
            }
            else if (propertyName == "RiseToAnalogOnDelay_ns")
            {
                this.RiseToAnalogOnDelayGet?.Get();
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {

            // Only MaximumDelay_ns changes move the bounds. SetModel does not set them, so until
            // the device model raises this notification the boxes keep whatever bounds
            // UInt32TextBox starts with.
            if (propertyName == "MaximumDelay_ns")
            {
                ControlUtilities.ExecuteThreadSafe(this, new System.Action(() =>
                {
                    // Both boxes share one range. For example, a maximum of 5000 lets each box
                    // accept 0 through 5000.
                    this.riseToOnTextbox.MinimumAndMaximumBounds(0u, model.MaximumDelay_ns);
                    this.riseToAnalogOnTextbox.MinimumAndMaximumBounds(0u, model.MaximumDelay_ns);
                }));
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

        /// <summary>
        /// The rise-to-analog-on row sits at the top (y about 6), the bar in the middle (y 46) and
        /// the rise-to-on row below it (y about 78), all inside a 290 by 106 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.riseToOnDelayLabel = new System.Windows.Forms.Label();
            this.riseToOnTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.riseToOnUnits = new System.Windows.Forms.Label();
            this.riseToAnalogOnLabel = new System.Windows.Forms.Label();
            this.riseToAnalogOnTextbox = new Raldaren.Thisavros.Forms.UInt32TextBox();
            this.riseToAnalogOnUnits = new System.Windows.Forms.Label();
            this.riseToOnBar1 = new RiseToOnBar();
            this.SuspendLayout();
            // 
            // riseToOnDelayLabel
            // 
            this.riseToOnDelayLabel.AutoSize = true;
            this.riseToOnDelayLabel.Location = new System.Drawing.Point(19, 81);
            this.riseToOnDelayLabel.Name = "riseToOnDelayLabel";
            this.riseToOnDelayLabel.Size = new System.Drawing.Size(87, 13);
            this.riseToOnDelayLabel.TabIndex = 46;
            this.riseToOnDelayLabel.Text = "Rise-to-On Delay";
            // 
            // riseToOnTextbox
            // 
            this.riseToOnTextbox.Location = new System.Drawing.Point(166, 78);
            this.riseToOnTextbox.Name = "riseToOnTextbox";
            this.riseToOnTextbox.Size = new System.Drawing.Size(90, 20);
            this.riseToOnTextbox.TabIndex = 47;
            this.riseToOnTextbox.Text = "0";
            this.riseToOnTextbox.Value = 0u;
            // 
            // riseToOnUnits
            // 
            this.riseToOnUnits.AutoSize = true;
            this.riseToOnUnits.Location = new System.Drawing.Point(262, 81);
            this.riseToOnUnits.Name = "riseToOnUnits";
            this.riseToOnUnits.Size = new System.Drawing.Size(18, 13);
            this.riseToOnUnits.TabIndex = 48;
            this.riseToOnUnits.Text = "ns";
            // 
            // riseToAnalogOnLabel
            // 
            this.riseToAnalogOnLabel.AutoSize = true;
            this.riseToAnalogOnLabel.Location = new System.Drawing.Point(20, 9);
            this.riseToAnalogOnLabel.Name = "riseToAnalogOnLabel";
            this.riseToAnalogOnLabel.Size = new System.Drawing.Size(123, 13);
            this.riseToAnalogOnLabel.TabIndex = 43;
            this.riseToAnalogOnLabel.Text = "Rise-to-Analog-On Delay";
            // 
            // riseToAnalogOnTextbox
            // 
            this.riseToAnalogOnTextbox.Location = new System.Drawing.Point(167, 6);
            this.riseToAnalogOnTextbox.Name = "riseToAnalogOnTextbox";
            this.riseToAnalogOnTextbox.Size = new System.Drawing.Size(90, 20);
            this.riseToAnalogOnTextbox.TabIndex = 44;
            this.riseToAnalogOnTextbox.Text = "0";
            this.riseToAnalogOnTextbox.Value = 0u;
            // 
            // riseToAnalogOnUnits
            // 
            this.riseToAnalogOnUnits.AutoSize = true;
            this.riseToAnalogOnUnits.Location = new System.Drawing.Point(263, 9);
            this.riseToAnalogOnUnits.Name = "riseToAnalogOnUnits";
            this.riseToAnalogOnUnits.Size = new System.Drawing.Size(18, 13);
            this.riseToAnalogOnUnits.TabIndex = 45;
            this.riseToAnalogOnUnits.Text = "ns";
            // 
            // riseToOnBar1
            // 
            this.riseToOnBar1.Location = new System.Drawing.Point(5, 46);
            this.riseToOnBar1.Name = "riseToOnBar1";
            this.riseToOnBar1.Size = new System.Drawing.Size(294, 26);
            this.riseToOnBar1.TabIndex = 49;
            // 
            // ChannelEnablementDelaysPortLowerContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.riseToOnBar1);
            this.Controls.Add(this.riseToOnDelayLabel);
            this.Controls.Add(this.riseToOnTextbox);
            this.Controls.Add(this.riseToOnUnits);
            this.Controls.Add(this.riseToAnalogOnLabel);
            this.Controls.Add(this.riseToAnalogOnTextbox);
            this.Controls.Add(this.riseToAnalogOnUnits);
            this.Name = "ChannelEnablementDelaysPortContent";
            this.Size = new System.Drawing.Size(290, 106);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
