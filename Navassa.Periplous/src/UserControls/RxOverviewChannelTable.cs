/*
 * Shows Rx-specific readouts in the shared overview channel table and keeps them in step with the
 * channel's Rx port. The constructor adds label/readout pairs for low-pass filter order, ADC type
 * and low IF frequency to the base class's tableLayoutPanel1. Their placeholder text lasts until
 * the first matching property notification. SetModel hands the channel's RxPort to the base
 * SetModel; after that, each override lets the base class handle a change first, then rewrites the
 * matching readout or hides the whole table when the channel is disabled.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using System.Windows.Forms;
using static Raldaren.Thisavros.Transactions.TransactionUtilities;

namespace Navassa.Periplous.UserControls
{
    public class RxOverviewChannelTable : AbstractOverviewChannelTable
    {
        /// <summary>
        /// Readout fields show values from the model, and the matching *Label fields hold fixed
        /// captions.
        /// </summary>
        private Label lowIfFreqReadout;
        private Label lowIfFreqLabel;
        private Label adcTypeReadout;
        private Label adcTypeLabel;
        private Label lpfOrderReadout;
        private Label lpfOrderLabel;

        public RxOverviewChannelTable()
        {
            // Layout is suspended on both the control and the panel while labels are added, then
            // resumed with false at the end, so no layout pass runs for each added label.
            this.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.lowIfFreqReadout = new System.Windows.Forms.Label();
            this.lowIfFreqLabel = new System.Windows.Forms.Label();
            this.lpfOrderReadout = new System.Windows.Forms.Label();
            this.lpfOrderLabel = new System.Windows.Forms.Label();
            this.adcTypeReadout = new System.Windows.Forms.Label();
            this.adcTypeLabel = new System.Windows.Forms.Label();
            // 
            // lowIfFreqReadout
            // 
            this.lowIfFreqReadout.AutoSize = true;
            // Dock Fill makes each label fill its table cell, so Location and Size only hold
            // designer values.
            this.lowIfFreqReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lowIfFreqReadout.Location = new System.Drawing.Point(210, 490);
            this.lowIfFreqReadout.Name = "lowIfFreqReadout";
            this.lowIfFreqReadout.Size = new System.Drawing.Size(133, 70);
            this.lowIfFreqReadout.TabIndex = 15;
            this.lowIfFreqReadout.Text = "label16";
            this.lowIfFreqReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lowIfFreqLabel
            // 
            this.lowIfFreqLabel.AutoSize = true;
            this.lowIfFreqLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lowIfFreqLabel.Location = new System.Drawing.Point(3, 490);
            this.lowIfFreqLabel.Name = "lowIfFreqLabel";
            this.lowIfFreqLabel.Size = new System.Drawing.Size(201, 70);
            this.lowIfFreqLabel.TabIndex = 14;
            this.lowIfFreqLabel.Text = "Low IF Frequency";
            this.lowIfFreqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // adcTypeReadout
            // 
            this.adcTypeReadout.AutoSize = true;
            this.adcTypeReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adcTypeReadout.Location = new System.Drawing.Point(210, 280);
            this.adcTypeReadout.Name = "adcTypeReadout";
            this.adcTypeReadout.Size = new System.Drawing.Size(133, 70);
            this.adcTypeReadout.TabIndex = 9;
            this.adcTypeReadout.Text = "label10";
            this.adcTypeReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // adcTypeLabel
            // 
            this.adcTypeLabel.AutoSize = true;
            this.adcTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adcTypeLabel.Location = new System.Drawing.Point(3, 280);
            this.adcTypeLabel.Name = "adcTypeLabel";
            this.adcTypeLabel.Size = new System.Drawing.Size(201, 70);
            this.adcTypeLabel.TabIndex = 8;
            this.adcTypeLabel.Text = "ADC Selection";
            this.adcTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;            
            // 
            // lpfOrderReadout
            // 
            this.lpfOrderReadout.AutoSize = true;
            this.lpfOrderReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpfOrderReadout.Location = new System.Drawing.Point(210, 140);
            this.lpfOrderReadout.Name = "lpfOrderReadout";
            this.lpfOrderReadout.Size = new System.Drawing.Size(133, 70);
            this.lpfOrderReadout.TabIndex = 5;
            this.lpfOrderReadout.Text = "label6";
            this.lpfOrderReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;            
            // 
            // lpfOrderLabel
            // 
            this.lpfOrderLabel.AutoSize = true;
            this.lpfOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpfOrderLabel.Location = new System.Drawing.Point(3, 140);
            this.lpfOrderLabel.Name = "lpfOrderLabel";
            this.lpfOrderLabel.Size = new System.Drawing.Size(201, 70);
            this.lpfOrderLabel.TabIndex = 4;
            this.lpfOrderLabel.Text = "Low-Pass Filter";
            this.lpfOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;            
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.adcTypeReadout, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.adcTypeLabel, 0, 4);            
            this.tableLayoutPanel1.Controls.Add(this.lpfOrderReadout, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lpfOrderLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lowIfFreqReadout, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lowIfFreqLabel, 0, 7);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel) 
        {
            // Binds the channel's Rx port, so Rx port changes arrive at the PortModel override
            // below.
            SetModel(DeviceModel, channelModel, channelModel.RxPort);
        }

        override public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            // Base handling runs first; turning the channel off then hides the whole table, and
            // turning it on shows it again.
            base.NotifyPropertyChanged(model, propertyName);
            if (propertyName == nameof(ChannelModel.ChannelEnabled))
            {
                Visible = model.ChannelEnabled;
            }
        }

        override public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            base.NotifyPropertyChanged(model, propertyName);
            // Each branch casts the model to RxPortModel, so these names only apply to an Rx port.
            if (propertyName == nameof(RxPortModel.AnalogFilterOrder))
            {
                // The order is shown as an integer, so an order of 2 reads "2 Order Butterworth".
                lpfOrderReadout.Text = $"{(int)(model as RxPortModel).AnalogFilterOrder} Order Butterworth";                
            }
            else if (propertyName == nameof(RxPortModel.AdcOptimization))
            {
                // Only the LP and HP ADC types change the text; any other value leaves the
                // previous readout.
                switch ((model as RxPortModel).AdcOptimization)
                {
                    case adrv9001_AdcType_e.ADRV9001_ADC_LP:
                        adcTypeReadout.Text = "Low Power";
                        break;
                    case adrv9001_AdcType_e.ADRV9001_ADC_HP:
                        adcTypeReadout.Text = "High Performance";
                        break;
                }
            }
            else if (propertyName == nameof(RxPortModel.RfInput))
            {
                // Input A gives for example "Rx1A" for channel 1; every other input value reads as
                // B.
                rfInputReadout.Text = (model as RxPortModel).RfInput == adrv9001_RxRfInputSel_e.ADRV9001_RX_A ? $"Rx{model.ChannelIndex}A" : $"Rx{model.ChannelIndex}B";
            }
            else if (propertyName == nameof(RxPortModel.IntermediateFrequency_kHz))
            {
                // The kHz value is scaled to Hz as a long before ReduceAndPrefix (490 kHz passes
                // 490000), and "Hz" is appended to the result.
                lowIfFreqReadout.Text = $"{ReduceAndPrefix(1000 * (long)(model as RxPortModel).IntermediateFrequency_kHz)}Hz";
            }
        }        
    }
}
