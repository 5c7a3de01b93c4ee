/*
 * Four WinForms user controls that display and edit one channel's enablement delays and the system
 * clock rate. Each control is wired to a model in SetModel: getter transactions pair a view
 * control with a lambda that reads a model property, and setter transactions pair a lambda that
 * writes it. The control then registers as a subscriber so that NotifyPropertyChanged can refresh
 * the matching view when the model reports a change. The Rx and Tx port groups pass one
 * ChannelEnableDelayModel to their shared upper and lower content controls. SetModel depends on
 * the child controls that the constructor creates, so it must run after construction.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using System;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
  /// <summary>
  /// Shows the internal path delay as read-only text and the propagation delay as an editable
  /// unsigned box, both taken from one ChannelEnableDelayModel.
  /// </summary>
  public class ChannelEnablementDelaysPortUpperContent
    : System.Windows.Forms.UserControl, DortaTor.Argo.Interfaces.IModelSubscriber<ChannelEnableDelayModel>
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label propagationDelayUnitsLabel;
        private UInt32TextBox propagationDelayTextbox;
        private System.Windows.Forms.Label propagationDelayLabel;
        private System.Windows.Forms.Label internalPathDelayUnitsLabel;
        private System.Windows.Forms.Label internalPathDelayLabel;
        private System.Windows.Forms.Label internalPathDelayReadout;

        /// <summary>
        /// Stays null until SetModel assigns it, which is why NotifyPropertyChanged calls Get
        /// through ?. here.
        /// </summary>
        protected BoundedTextBoxGetterTransaction<uint> PropagationDelayGet { get; set; }

        protected BoundedTextBoxSetterTransaction<uint> PropagationDelaySet { get; set; }

        protected LabelGetterTransaction InternalPathDelayGet { get; set; }

        public ChannelEnablementDelaysPortUpperContent()
        {
            // Creates the child controls that SetModel later hands to the transactions, so it has
            // to run before any SetModel call.
            InitializeComponent();
        }

        public void SetModel(ChannelEnableDelayModel delayModel)
        {
            // The getter reads the model's current PropagationDelay_ns, and the box is identified
            // by the model's prefixed property name.
            PropagationDelayGet =
                new BoundedTextBoxGetterTransaction<uint>
                (
                    propagationDelayTextbox,
                    () => delayModel.PropagationDelay_ns,
                    delayModel.PrefixedProperty(nameof(delayModel.PropagationDelay_ns))
                );

            PropagationDelaySet =
                new BoundedTextBoxSetterTransaction<uint>
                (
                    x => delayModel.PropagationDelay_ns = x,
                    delayModel.PrefixedProperty(nameof(delayModel.PropagationDelay_ns))
                );

            // The setter is attached to every key release in the box, so model writes follow
            // typing rather than focus loss.
            propagationDelayTextbox.KeyUp += new System.Windows.Forms.KeyEventHandler(PropagationDelaySet.Set);

            // Any value of zero or below shows "Not measured", and any other value is concatenated
            // onto an empty string. For example, 0 gives "Not measured" and 37 gives "37".
            InternalPathDelayGet =
                new LabelGetterTransaction
                (
                    internalPathDelayReadout,
                    () => delayModel.InternalPathDelay_ns <= 0 ? "Not measured" : "" + delayModel.InternalPathDelay_ns,
                    delayModel.PrefixedProperty(nameof(delayModel.InternalPathDelay_ns))
                );

            // Subscribing only after all three transactions are assigned means any notification
            // that reaches NotifyPropertyChanged finds them set.
            delayModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelEnableDelayModel model, string propertyName)
        {
            // Matches the plain property name, not the prefixed one given to the transactions, and
            // ignores any other name.
            switch (propertyName)
            {
                case nameof(ChannelEnableDelayModel.InternalPathDelay_ns):
                    InternalPathDelayGet?.Get();
                    break;
                case nameof(ChannelEnableDelayModel.PropagationDelay_ns):
                    PropagationDelayGet?.Get();
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls added to Controls in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            propagationDelayUnitsLabel = new System.Windows.Forms.Label();
            propagationDelayTextbox = new UInt32TextBox();
            propagationDelayLabel = new System.Windows.Forms.Label();
            internalPathDelayUnitsLabel = new System.Windows.Forms.Label();
            internalPathDelayLabel = new System.Windows.Forms.Label();
            internalPathDelayReadout = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // propagationDelayUnitsLabel
            // 
            propagationDelayUnitsLabel.AutoSize = true;
            propagationDelayUnitsLabel.Location = new System.Drawing.Point(246, 41);
            propagationDelayUnitsLabel.Name = "propagationDelayUnitsLabel";
            propagationDelayUnitsLabel.Size = new System.Drawing.Size(18, 13);
            propagationDelayUnitsLabel.TabIndex = 5;
            propagationDelayUnitsLabel.Text = "ns";
            // 
            // propagationDelayTextbox
            // 
            propagationDelayTextbox.Location = new System.Drawing.Point(150, 38);
            propagationDelayTextbox.Name = "propagationDelayTextbox";
            propagationDelayTextbox.Size = new System.Drawing.Size(90, 20);
            propagationDelayTextbox.TabIndex = 4;
            propagationDelayTextbox.Text = "0";
            propagationDelayTextbox.Value = 0u;
            // 
            // propagationDelayLabel
            // 
            propagationDelayLabel.AutoSize = true;
            propagationDelayLabel.Location = new System.Drawing.Point(3, 41);
            propagationDelayLabel.Name = "propagationDelayLabel";
            propagationDelayLabel.Size = new System.Drawing.Size(94, 13);
            propagationDelayLabel.TabIndex = 3;
            propagationDelayLabel.Text = "Propagation Delay";
            // 
            // internalPathDelayUnitsLabel
            // 
            internalPathDelayUnitsLabel.AutoSize = true;
            internalPathDelayUnitsLabel.Location = new System.Drawing.Point(246, 11);
            internalPathDelayUnitsLabel.Name = "internalPathDelayUnitsLabel";
            internalPathDelayUnitsLabel.Size = new System.Drawing.Size(18, 13);
            internalPathDelayUnitsLabel.TabIndex = 7;
            internalPathDelayUnitsLabel.Text = "ns";
            // 
            // internalPathDelayLabel
            // 
            internalPathDelayLabel.Location = new System.Drawing.Point(3, 2);
            internalPathDelayLabel.Name = "internalPathDelayLabel";
            internalPathDelayLabel.Size = new System.Drawing.Size(141, 31);
            internalPathDelayLabel.TabIndex = 6;
            internalPathDelayLabel.Text = "Internal Path Delay (Excluding Interface Delay)";
            // 
            // internalPathDelayReadout
            // 
            internalPathDelayReadout.Location = new System.Drawing.Point(143, 11);
            internalPathDelayReadout.Name = "internalPathDelayReadout";
            internalPathDelayReadout.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            internalPathDelayReadout.Size = new System.Drawing.Size(100, 13);
            internalPathDelayReadout.TabIndex = 8;
            internalPathDelayReadout.Text = "Not measured";
            // 
            // ChannelEnablementDelaysPortUpperContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(internalPathDelayReadout);
            this.Controls.Add(internalPathDelayUnitsLabel);
            this.Controls.Add(internalPathDelayLabel);
            this.Controls.Add(propagationDelayUnitsLabel);
            this.Controls.Add(propagationDelayTextbox);
            this.Controls.Add(propagationDelayLabel);
            this.Name = "ChannelEnablementDelaysPortUpperContent";
            this.Size = new System.Drawing.Size(268, 67);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Rx port panel that combines the upper and lower delay content and a power-up bar with a hold
    /// delay box, all driven by the port's ChannelEnableDelayModel.
    /// </summary>
    public class RxChannelEnablementDelaysPortGroup
    : System.Windows.Forms.UserControl, DortaTor.Argo.Interfaces.IModelSubscriber<ChannelEnableDelayModel>
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox enablementDelaysGroup;
        private PowerUpBar powerUpBar1;
        private System.Windows.Forms.Label holdDelayLabel;
        private UInt32TextBox holdDelayTextbox;
        private System.Windows.Forms.Label holdDelayUnits;
        private ChannelEnablementDelaysPortLowerContent channelEnablementDelaysPortLowerContent1;
        private ChannelEnablementDelaysPortUpperContent channelEnablementDelaysPortUpperContent1;

        protected BoundedTextBoxGetterTransaction<uint> HoldDelayGet { get; set; }

        protected BoundedTextBoxSetterTransaction<uint> HoldDelaySet { get; set; }

        public RxChannelEnablementDelaysPortGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, PortModel portModel)
        {
            // Port text and channel index are joined with no separator, in the same form as the
            // designer placeholder "Rx1 Channel Enablement Delays".
            enablementDelaysGroup.Text = portModel.Port.ToString() + portModel.ChannelIndex.ToString() + " Channel Enablement Delays";

            ChannelEnableDelayModel delayModel = portModel.EnablementDelays;

            // Both content controls receive the same delay model, so they and this group subscribe
            // to one shared source; the lower one also gets the device model.
            channelEnablementDelaysPortUpperContent1.SetModel(delayModel);
            channelEnablementDelaysPortLowerContent1.SetModel(deviceModel, delayModel);

            // The bar is given the delay model's ViewModel rather than the model itself.
            powerUpBar1.SetModel(delayModel.ViewModel);

            HoldDelayGet =
                new BoundedTextBoxGetterTransaction<uint>
                (
                    holdDelayTextbox,
                    () => delayModel.HoldDelay_ns,
                    delayModel.PrefixedProperty(nameof(delayModel.HoldDelay_ns))
                );

            HoldDelaySet =
                new BoundedTextBoxSetterTransaction<uint>
                (
                    x => delayModel.HoldDelay_ns = x,
                    delayModel.PrefixedProperty(nameof(delayModel.HoldDelay_ns))
                );

            // Hold delay edits are pushed to the model on every key release, as with the
            // propagation delay box.
            holdDelayTextbox.KeyUp += new System.Windows.Forms.KeyEventHandler(HoldDelaySet.Set);

            delayModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelEnableDelayModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(ChannelEnableDelayModel.HoldDelay_ns):
                    HoldDelayGet?.Get();
                    break;
                // A propagation delay change caps the hold delay box at that value. For example, a
                // propagation delay of 120 limits hold delay to 0 through 120. Until the first
                // such notification arrives, the box keeps its earlier bounds.
                case nameof(ChannelEnableDelayModel.PropagationDelay_ns):
                    this.ExecuteThreadSafe
                    (
                        new Action
                        (
                            () =>
                            {
                                (holdDelayTextbox as MinMaxBoundedTextBox<uint>).MinimumAndMaximumBounds(0, model.PropagationDelay_ns);
                            }
                        )
                    );
                    break;
                default:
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

        private void InitializeComponent()
        {
            enablementDelaysGroup = new System.Windows.Forms.GroupBox();
            channelEnablementDelaysPortLowerContent1 = new ChannelEnablementDelaysPortLowerContent();
            holdDelayLabel = new System.Windows.Forms.Label();
            holdDelayTextbox = new UInt32TextBox();
            holdDelayUnits = new System.Windows.Forms.Label();
            powerUpBar1 = new PowerUpBar();
            channelEnablementDelaysPortUpperContent1 = new ChannelEnablementDelaysPortUpperContent();
            enablementDelaysGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // enablementDelaysGroup
            // 
            enablementDelaysGroup.Controls.Add(channelEnablementDelaysPortUpperContent1);
            enablementDelaysGroup.Controls.Add(channelEnablementDelaysPortLowerContent1);
            enablementDelaysGroup.Controls.Add(holdDelayLabel);
            enablementDelaysGroup.Controls.Add(holdDelayTextbox);
            enablementDelaysGroup.Controls.Add(holdDelayUnits);
            enablementDelaysGroup.Controls.Add(powerUpBar1);
            enablementDelaysGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            enablementDelaysGroup.Location = new System.Drawing.Point(0, 0);
            enablementDelaysGroup.Name = "enablementDelaysGroup";
            enablementDelaysGroup.Size = new System.Drawing.Size(333, 329);
            enablementDelaysGroup.TabIndex = 0;
            enablementDelaysGroup.TabStop = false;
            enablementDelaysGroup.Text = "Rx1 Channel Enablement Delays";
            // 
            // channelEnablementDelaysPortLowerContent1
            // 
            channelEnablementDelaysPortLowerContent1.Location = new System.Drawing.Point(9, 151);
            channelEnablementDelaysPortLowerContent1.Name = "channelEnablementDelaysPortContent1";
            channelEnablementDelaysPortLowerContent1.Size = new System.Drawing.Size(293, 100);
            channelEnablementDelaysPortLowerContent1.TabIndex = 46;
            // 
            // holdDelayLabel
            // 
            holdDelayLabel.AutoSize = true;
            holdDelayLabel.Location = new System.Drawing.Point(29, 291);
            holdDelayLabel.Name = "holdDelayLabel";
            holdDelayLabel.Size = new System.Drawing.Size(59, 13);
            holdDelayLabel.TabIndex = 43;
            holdDelayLabel.Text = "Hold Delay";
            // 
            // holdDelayTextbox
            // 
            holdDelayTextbox.Location = new System.Drawing.Point(176, 288);
            holdDelayTextbox.Name = "holdDelayTextbox";
            holdDelayTextbox.Size = new System.Drawing.Size(90, 20);
            holdDelayTextbox.TabIndex = 44;
            holdDelayTextbox.Text = "0";
            holdDelayTextbox.Value = 0u;
            // 
            // holdDelayUnits
            // 
            holdDelayUnits.AutoSize = true;
            holdDelayUnits.Location = new System.Drawing.Point(272, 291);
            holdDelayUnits.Name = "holdDelayUnits";
            holdDelayUnits.Size = new System.Drawing.Size(18, 13);
            holdDelayUnits.TabIndex = 45;
            holdDelayUnits.Text = "ns";
            // 
            // powerUpBar1
            // 
            powerUpBar1.Location = new System.Drawing.Point(16, 104);
            powerUpBar1.Name = "powerUpBar1";
            powerUpBar1.Size = new System.Drawing.Size(293, 45);
            powerUpBar1.TabIndex = 38;
            // 
            // channelEnablementDelaysPortUpperContent1
            // 
            channelEnablementDelaysPortUpperContent1.Location = new System.Drawing.Point(23, 31);
            channelEnablementDelaysPortUpperContent1.Name = "channelEnablementDelaysPortUpperContent1";
            channelEnablementDelaysPortUpperContent1.Size = new System.Drawing.Size(286, 64);
            channelEnablementDelaysPortUpperContent1.TabIndex = 47;
            // 
            // RxChannelEnablementDelaysPortGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(enablementDelaysGroup);
            this.Name = "RxChannelEnablementDelaysPortGroup";
            this.Size = new System.Drawing.Size(333, 329);
            enablementDelaysGroup.ResumeLayout(false);
            enablementDelaysGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Read-only box showing the device's system clock rate and its period, refreshed only when
    /// SystemClockFrequency_Hz is reported as changed.
    /// </summary>
    public class PowerUpClockReadout 
        : System.Windows.Forms.UserControl,
            DortaTor.Argo.Interfaces.IModelSubscriber<NavassaDeviceModel>
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label tddClockLabel;
        private System.Windows.Forms.Label tddPeriodLabel;

        public PowerUpClockReadout()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel DeviceModel)
        {
            // Only subscribes, so both labels keep their designer placeholder text until the first
            // clock frequency notification.
            DeviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(NavassaDeviceModel.SystemClockFrequency_Hz):
                    this.ExecuteThreadSafe
                    (
                        new Action
                        (
                            () =>
                            {
                                // Both strings are filled through ref by ReduceAndPrefix, and each
                                // call overwrites them.
                                string prefix = string.Empty;
                                string periodPrefix = string.Empty;

                                double reducedValue =
                                    TransactionUtilities.ReduceAndPrefix(model.SystemClockFrequency_Hz, ref prefix, ref periodPrefix);

                                // The rate label uses the prefix from the first reduction of the
                                // raw frequency.
                                tddClockLabel.Text = string.Format("System Clock Rate: {0} {1}Hz", reducedValue, prefix);

                                // The frequency is scaled by 1000 before reduction and the result
                                // is divided by 1000 afterwards. The second call also replaces
                                // periodPrefix, which is the value the period label uses.
                                reducedValue = TransactionUtilities.ReduceAndPrefix(1000ul * model.SystemClockFrequency_Hz, ref prefix, ref periodPrefix) / 1000d;

                                // The period is the reciprocal of the reduced value shown with
                                // three decimals. For example, a reduced value of 0.25 gives 1 /
                                // 0.25 = 4, displayed as "4.000".
                                tddPeriodLabel.Text = 
                                    string.Format("System Period: {0} {1}s", (1 / reducedValue).ToString("F3"), periodPrefix);
                            }
                        )
                    );
                    break;
                default:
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

        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            tddPeriodLabel = new System.Windows.Forms.Label();
            tddClockLabel = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tddPeriodLabel);
            groupBox1.Controls.Add(tddClockLabel);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBox1.Size = new System.Drawing.Size(200, 101);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "System Clock";
            // 
            // tddPeriodLabel
            // 
            tddPeriodLabel.AutoSize = true;
            tddPeriodLabel.Location = new System.Drawing.Point(14, 60);
            tddPeriodLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            tddPeriodLabel.Name = "tddPeriodLabel";
            tddPeriodLabel.Size = new System.Drawing.Size(157, 13);
            tddPeriodLabel.TabIndex = 1;
            tddPeriodLabel.Text = "System Clock Period: 000.00 ns";
            // 
            // tddClockLabel
            // 
            tddClockLabel.AutoSize = true;
            tddClockLabel.Location = new System.Drawing.Point(14, 29);
            tddClockLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            tddClockLabel.Name = "tddClockLabel";
            tddClockLabel.Size = new System.Drawing.Size(161, 13);
            tddClockLabel.TabIndex = 0;
            tddClockLabel.Text = "System Clock Rate: 000.00 MHz";
            // 
            // PowerUpClockReadout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "PowerUpClockReadout";
            this.Size = new System.Drawing.Size(200, 101);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    
    /// <summary>
    /// Tx port panel with the same upper and lower content and power-up bar as the Rx panel, plus a
    /// propagation difference bar and a fall-to-off delay box.
    /// </summary>
    public class TxChannelEnablementDelaysPortGroup
    : System.Windows.Forms.UserControl, DortaTor.Argo.Interfaces.IModelSubscriber<ChannelEnableDelayModel>
    {
        private System.ComponentModel.IContainer components;
        private PropagationDifferenceBar propagationDifferenceBar1;
        private PowerUpBar powerUpBar1;
        private System.Windows.Forms.GroupBox enablementDelaysGroup;
        private System.Windows.Forms.Label fallToOffLabel;
        private UInt32TextBox fallToOffTextbox;
        private System.Windows.Forms.Label fallToOffUnits;
        private ChannelEnablementDelaysPortLowerContent channelEnablementDelaysPortLowerContent1;
        private ChannelEnablementDelaysPortUpperContent channelEnablementDelaysPortUpperContent1;

        protected BoundedTextBoxGetterTransaction<uint> FallToOffDelayGet { get; set; }

        protected BoundedTextBoxSetterTransaction<uint> FallToOffDelaySet { get; set; }

        public TxChannelEnablementDelaysPortGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, PortModel portModel)
        {
            enablementDelaysGroup.Text = portModel.Port.ToString() + portModel.ChannelIndex.ToString() + " Channel Enablement Delays";

            ChannelEnableDelayModel delayModel = portModel.EnablementDelays;

            // The power-up bar and the propagation difference bar both bind to the same ViewModel
            // of the delay model.
            powerUpBar1.SetModel(delayModel.ViewModel);

            channelEnablementDelaysPortUpperContent1.SetModel(delayModel);
            channelEnablementDelaysPortLowerContent1.SetModel(deviceModel, delayModel);
            
            propagationDifferenceBar1.SetModel(delayModel.ViewModel);

            // The getter reads FallToOffDelay_ns and the setter writes it, both under the model's
            // prefixed property name.
            FallToOffDelayGet =
                new BoundedTextBoxGetterTransaction<uint>
                (
                    fallToOffTextbox,
                    () => delayModel.FallToOffDelay_ns,
                    delayModel.PrefixedProperty(nameof(delayModel.FallToOffDelay_ns))
                );

            FallToOffDelaySet =
                new BoundedTextBoxSetterTransaction<uint>
                (
                    x => delayModel.FallToOffDelay_ns = x,
                    delayModel.PrefixedProperty(nameof(delayModel.FallToOffDelay_ns))
                );

            // Fall-to-off edits reach the model on every key release in the box.
            fallToOffTextbox.KeyUp += new System.Windows.Forms.KeyEventHandler(FallToOffDelaySet.Set);

            delayModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelEnableDelayModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(ChannelEnableDelayModel.FallToOffDelay_ns):
                    FallToOffDelayGet?.Get();
                    break;
                // A propagation delay change bounds the fall-to-off box to 0 through the new
                // propagation delay, applied through ExecuteThreadSafe on this control.
                case nameof(ChannelEnableDelayModel.PropagationDelay_ns):
                    this.ExecuteThreadSafe
                    (
                        new Action
                        (
                            () =>
                            {
                                (fallToOffTextbox as MinMaxBoundedTextBox<uint>).MinimumAndMaximumBounds(0, model.PropagationDelay_ns);
                            }
                        )
                    );
                    break;
                default:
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

        private void InitializeComponent()
        {
            enablementDelaysGroup = new System.Windows.Forms.GroupBox();
            channelEnablementDelaysPortUpperContent1 = new ChannelEnablementDelaysPortUpperContent();
            channelEnablementDelaysPortLowerContent1 = new ChannelEnablementDelaysPortLowerContent();
            fallToOffLabel = new System.Windows.Forms.Label();
            fallToOffTextbox = new UInt32TextBox();
            fallToOffUnits = new System.Windows.Forms.Label();
            powerUpBar1 = new PowerUpBar();
            propagationDifferenceBar1 = new PropagationDifferenceBar();
            enablementDelaysGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // enablementDelaysGroup
            // 
            enablementDelaysGroup.Controls.Add(channelEnablementDelaysPortUpperContent1);
            enablementDelaysGroup.Controls.Add(channelEnablementDelaysPortLowerContent1);
            enablementDelaysGroup.Controls.Add(fallToOffLabel);
            enablementDelaysGroup.Controls.Add(fallToOffTextbox);
            enablementDelaysGroup.Controls.Add(fallToOffUnits);
            enablementDelaysGroup.Controls.Add(powerUpBar1);
            enablementDelaysGroup.Controls.Add(propagationDifferenceBar1);
            enablementDelaysGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            enablementDelaysGroup.Location = new System.Drawing.Point(0, 0);
            enablementDelaysGroup.Name = "enablementDelaysGroup";
            enablementDelaysGroup.Size = new System.Drawing.Size(312, 373);
            enablementDelaysGroup.TabIndex = 0;
            enablementDelaysGroup.TabStop = false;
            enablementDelaysGroup.Text = "Tx1 Channel Enablement Delays";
            // 
            // channelEnablementDelaysPortUpperContent1
            // 
            channelEnablementDelaysPortUpperContent1.Location = new System.Drawing.Point(23, 31);
            channelEnablementDelaysPortUpperContent1.Name = "channelEnablementDelaysPortUpperContent1";
            channelEnablementDelaysPortUpperContent1.Size = new System.Drawing.Size(283, 64);
            channelEnablementDelaysPortUpperContent1.TabIndex = 49;
            // 
            // channelEnablementDelaysPortLowerContent1
            // 
            channelEnablementDelaysPortLowerContent1.Location = new System.Drawing.Point(8, 197);
            channelEnablementDelaysPortLowerContent1.Name = "channelEnablementDelaysPortLowerContent1";
            channelEnablementDelaysPortLowerContent1.Size = new System.Drawing.Size(293, 100);
            channelEnablementDelaysPortLowerContent1.TabIndex = 48;
            // 
            // fallToOffLabel
            // 
            fallToOffLabel.AutoSize = true;
            fallToOffLabel.Location = new System.Drawing.Point(28, 334);
            fallToOffLabel.Name = "fallToOffLabel";
            fallToOffLabel.Size = new System.Drawing.Size(86, 13);
            fallToOffLabel.TabIndex = 45;
            fallToOffLabel.Text = "Fall-To-Off Delay";
            // 
            // fallToOffTextbox
            // 
            fallToOffTextbox.Location = new System.Drawing.Point(175, 331);
            fallToOffTextbox.Name = "fallToOffTextbox";
            fallToOffTextbox.Size = new System.Drawing.Size(90, 20);
            fallToOffTextbox.TabIndex = 46;
            fallToOffTextbox.Text = "0";
            fallToOffTextbox.Value = 0u;
            // 
            // fallToOffUnits
            // 
            fallToOffUnits.AutoSize = true;
            fallToOffUnits.Location = new System.Drawing.Point(271, 334);
            fallToOffUnits.Name = "fallToOffUnits";
            fallToOffUnits.Size = new System.Drawing.Size(18, 13);
            fallToOffUnits.TabIndex = 47;
            fallToOffUnits.Text = "ns";
            // 
            // powerUpBar1
            // 
            powerUpBar1.Location = new System.Drawing.Point(15, 149);
            powerUpBar1.Name = "powerUpBar1";
            powerUpBar1.Size = new System.Drawing.Size(293, 45);
            powerUpBar1.TabIndex = 39;
            // 
            // propagationDifferenceBar1
            // 
            propagationDifferenceBar1.Location = new System.Drawing.Point(13, 106);
            propagationDifferenceBar1.Name = "propagationDifferenceBar1";
            propagationDifferenceBar1.Size = new System.Drawing.Size(294, 45);
            propagationDifferenceBar1.TabIndex = 40;
            // 
            // TxChannelEnablementDelaysPortGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(enablementDelaysGroup);
            this.Name = "TxChannelEnablementDelaysPortGroup";
            this.Size = new System.Drawing.Size(312, 373);
            enablementDelaysGroup.ResumeLayout(false);
            enablementDelaysGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
