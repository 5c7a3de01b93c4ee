/*
 * Binds one Tx port's SSI reference clock choice to a pair of radio buttons and limits the
 * pin-output option by GPIO availability. SetModel must run first: it relabels the controls for
 * the port's channel and builds a getter transaction that pushes txPort.SsiRefClock into the
 * radios. It also builds a setter transaction that writes radio changes back, and then subscribes
 * to both the port model and the GPIO reservations model. Afterwards, port notifications refresh
 * the radios, and reservation notifications re-decide whether the output-on-pins button may be
 * chosen.
 */
namespace Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel
{
    using Raldaren.Thisavros.Forms;
    using Raldaren.Thisavros.Transactions;
    using DortaTor.Argo.Interfaces;
    using DortaTor.Argo.Listeners;
    using DortaTor.EvalClient.Adrv9001ProfileTypes;
    using Navassa.Periplous.Models;
    using Navassa.Periplous.Models.PortModels;
    using Navassa.Periplous.ViewModels.GPIO;
    using System;
    using System.Windows.Forms;

    public class SsiRefClockChannelGroup : UserControl, IModelSubscriber<PortModel>, IModelSubscriber<NavassaDigitalGpioReservationsModel>
    {
        private System.ComponentModel.IContainer components;

        private GroupBox groupBox1;

        private RadioButton ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED;

        private RadioButton ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED;

        protected RadioButtonGetterTransaction<adrv9001_SsiTxRefClockPin_e> SsiRefClockGet { get; set; }

        protected RadioButtonSetterTransaction<adrv9001_SsiTxRefClockPin_e> SsiRefClockSet { get; set; }

        public SsiRefClockChannelGroup()
        {
            InitializeComponent();
        }

        private TxPortModel PortModel { get; set; }

        public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel, TxPortModel txPort)
        {
            // The designer text contains "Tx1" and "Rx1", so a ChannelIndex of 2 turns "Tx1 SSI
            // Ref Clock" into "Tx2 SSI Ref Clock"; the Disabled button refers to the Rx side and
            // so replaces "Rx1".
            this.groupBox1.Text = this.groupBox1.Text.Replace("Tx1", "Tx" + txPort.ChannelIndex);
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.Text = this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.Text.Replace("Tx1", "Tx" + txPort.ChannelIndex);
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.Text = this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.Text.Replace("Rx1", "Rx" + txPort.ChannelIndex);
            PortModel = txPort;
            // Getter and setter share the same prefixed property name of SsiRefClock, so both
            // transactions refer to one model property.
            this.SsiRefClockGet = new RadioButtonGetterTransaction<adrv9001_SsiTxRefClockPin_e>(
                new[] { this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED, this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED },
                () => txPort.SsiRefClock,
                txPort.PrefixedProperty(nameof(txPort.SsiRefClock)));
            this.SsiRefClockSet = new RadioButtonSetterTransaction<adrv9001_SsiTxRefClockPin_e>(
                x => txPort.SsiRefClock = x,
                txPort.PrefixedProperty(nameof(txPort.SsiRefClock)));

            // Both buttons feed the same setter, so whichever button the user checks, the new
            // selection goes to txPort.SsiRefClock.
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED     .CheckedChanged += this.SsiRefClockSet.Set;
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED             .CheckedChanged += this.SsiRefClockSet.Set;

            new PortEnableListener<PortModel>(txPort, this.groupBox1);
            // Subscriptions come last, after the transactions exist, so the notification handlers
            // below can rely on PortModel and both transactions being set.
            deviceModel.DigitalGpioAssignmentsViewModel.AddSubscriber(this);
            txPort.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == nameof(TxPortModel.SsiRefClock))
            {
                // The null-conditional skips the refresh when no getter has been built yet, which
                // is the case until SetModel runs.
                SsiRefClockGet?.Get();
            }
        }

        public void NotifyPropertyChanged(NavassaDigitalGpioReservationsModel model, string propertyName)
        {
            ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
            {
                bool enabled =
                    // The pins are free, so let the user route the clock to them.
                    model.IsAvailable(this.PortModel.SsiRefClockCrumb) ||
                    // The clock is already output on the pins, so keep the choice selectable.
                    // You might think we'd want to allow the user to turn it off if there's no external clock available,
                    // but ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED only means "use Rx1's external ref clock", not "don't use an external reference clock"
                    adrv9001_SsiTxRefClockPin_e.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED == this.PortModel.SsiRefClock;
                // Only the output-on-pins button is toggled; the Disabled button is always
                // selectable. For example, if the clock's pins are reserved by another function
                // and the current value is Disabled, enabled is false and the user cannot pick
                // output-on-pins.
                this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.Enabled = enabled;
            }));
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED = new System.Windows.Forms.RadioButton();
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED);
            this.groupBox1.Controls.Add(this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(306, 125);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tx1 SSI Ref Clock";
            // 
            // ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED
            // 
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.AutoSize = true;
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.Location = new System.Drawing.Point(23, 59);
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.Name = "ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED";
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.Size = new System.Drawing.Size(259, 17);
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.TabIndex = 1;
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.TabStop = true;
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.Text = "Use Rx1 SSI Ref Clock (Liberates two GPIO pins)";
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DISABLED.UseVisualStyleBackColor = true;
            // 
            // ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED
            // 
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.AutoSize = true;
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.Location = new System.Drawing.Point(23, 33);
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.Name = "ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED";
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.Size = new System.Drawing.Size(186, 17);
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.TabIndex = 0;
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.TabStop = true;
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.Text = "Output Tx1 SSI Ref Clock on Pins";
            this.ADRV9001_SSI_TX_REF_CLOCK_PIN_DCLK_OUT_ENABLED.UseVisualStyleBackColor = true;
            // 
            // SsiRefClockChannelGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SsiRefClockChannelGroup";
            this.Size = new System.Drawing.Size(306, 125);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
