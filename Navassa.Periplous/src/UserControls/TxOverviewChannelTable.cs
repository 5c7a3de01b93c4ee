/*
 * Extends the shared overview channel table with a frequency deviation row for the Tx side. The
 * constructor adds the caption and readout to row 7 of the base class's tableLayoutPanel1.
 * SetModel fixes the RF input text and binds the channel's TxPort. The overrides toggle row
 * visibility when the signal type changes and rewrite the deviation readout when the channel's
 * deviation changes.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using static Raldaren.Thisavros.Transactions.TransactionUtilities;

namespace Navassa.Periplous.UserControls
{
    public class TxOverviewChannelTable : AbstractOverviewChannelTable
    {
        private System.Windows.Forms.Label frequencyDeviationReadout;
        private System.Windows.Forms.Label frequencyDeviationLabel;
        /// <summary>
        /// Layout is suspended on the control and its panel while the two labels are added, then
        /// resumed without forcing a layout pass.
        /// </summary>
        public TxOverviewChannelTable()
        {
            this.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();            
            this.frequencyDeviationReadout = new System.Windows.Forms.Label();
            this.frequencyDeviationLabel = new System.Windows.Forms.Label();            
            // 
            // frequencyDeviationReadout
            // 
            this.frequencyDeviationReadout.AutoSize = true;
            this.frequencyDeviationReadout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frequencyDeviationReadout.Location = new System.Drawing.Point(210, 490);
            this.frequencyDeviationReadout.Name = "lowIfFreqReadout";
            this.frequencyDeviationReadout.Size = new System.Drawing.Size(133, 70);
            this.frequencyDeviationReadout.TabIndex = 15;
            this.frequencyDeviationReadout.Text = "label16";
            this.frequencyDeviationReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frequencyDeviationLabel
            // 
            this.frequencyDeviationLabel.AutoSize = true;
            this.frequencyDeviationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frequencyDeviationLabel.Location = new System.Drawing.Point(3, 490);
            this.frequencyDeviationLabel.Name = "lowIfFreqLabel";
            this.frequencyDeviationLabel.Size = new System.Drawing.Size(201, 70);
            this.frequencyDeviationLabel.TabIndex = 14;
            this.frequencyDeviationLabel.Text = "Frequency Deviation";
            this.frequencyDeviationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                        
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.frequencyDeviationReadout, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.frequencyDeviationLabel, 0, 7);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel)
        {
            // The Tx input text is fixed from the channel index, for example "Tx2". It is set
            // before the base SetModel binds the port, and nothing in this class rewrites it
            // later.
            rfInputReadout.Text = $"Tx{channelModel.ChannelIndex}";
            SetModel(DeviceModel, channelModel, channelModel.TxPort);            
        }
        
        public override void NotifyPropertyChanged(PortModel model, string propertyName)
        {            
            // The cast result is only used inside the SignalType branch.
            var txPortModel = model as TxPortModel;
            if (propertyName == nameof(TxPortModel.SignalType))
            {                                
                // A DISABLED signal type hides the base table's ADC sampling frequency row and any
                // other type shows it; ChannelViewModel decides deviation visibility from the
                // device and the port.
                adcSamplingFreqLabel.Visible = ((adrv9001_TxSignalType_e)ViewModels.DeviceConfigTab.TxChannelSignalTypeViewModel.DISABLED == txPortModel.SignalType) ? false : true;
                adcSamplingFreqReadout.Visible = ((adrv9001_TxSignalType_e)ViewModels.DeviceConfigTab.TxChannelSignalTypeViewModel.DISABLED == txPortModel.SignalType) ? false : true;
                frequencyDeviationLabel.Visible = ChannelViewModel.IsFrequencyDeviationVisible(DeviceModel, txPortModel);
                frequencyDeviationReadout.Visible = ChannelViewModel.IsFrequencyDeviationVisible(DeviceModel, txPortModel);                
            }
            // Unlike the Rx table, this class sets visibility before the base handler runs.
            base.NotifyPropertyChanged(model, propertyName);
        }

        override public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            base.NotifyPropertyChanged(model, propertyName);
            if(propertyName == nameof(ChannelModel.FrequencyDeviation_Hz))
            {
                // The deviation in Hz is passed to ReduceAndPrefix, and "Hz" is appended to the
                // result.
                frequencyDeviationReadout.Text = $"{ReduceAndPrefix(model.FrequencyDeviation_Hz)}Hz";                
            }
        }        
    }
}
