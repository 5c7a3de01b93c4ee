/*
 * Draws one channel's rise-to-on delay as three bars laid left to right, followed by a status
 * label. The bars are the green rise-to-analog-on bar, the analog power-up bar and the PLL-tune
 * bar. After SetModel subscribes the control to the view model, each change to one of the three
 * graph sizes resizes all three bars in a single layout pass. The label shows a message only when
 * the total width is zero.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
    public class RiseToOnBar : UserControl, IModelSubscriber<ChannelEnablementDelaysViewModel>
    {
        public RiseToOnBar()
        {
            InitializeComponent();
        }

        public void SetModel(ChannelEnablementDelaysViewModel viewModel)
        {
            // This subscribes the bar so that the model's property changes reach
            // NotifyPropertyChanged.
            viewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelEnablementDelaysViewModel model, string propertyName)
        {
            // Graph sizes varies between different settings
            if((propertyName == "RiseToAnalogOnDelaySize")||(propertyName == "PowerUpInEnableGraphSize")||(propertyName == "PllTuneInEnableGraphSize"))
            {
                SuspendLayout();

                riseToAnalogOnBar.Size = model.RiseToAnalogOnDelaySize;
                AnalogPowerUpInEnableBarGraph.Size = model.PowerUpInEnableGraphSize;
                PllTuneInEnableBarGraph.Size = model.PllTuneInEnableGraphSize;
                // Only the total of the three widths matters here. With the designer sizes, 86 +
                // 48 + 84 = 218, which is not zero, so the label is cleared. Only when the three
                // widths sum to zero does the no-delay message appear.
                if (model.RiseToAnalogOnDelaySize.Width + model.PowerUpInEnableGraphSize.Width + model.PllTuneInEnableGraphSize.Width == 0)
                    this.label1.Text = "No delay is required for rise-to-on.";
                else this.label1.Text = string.Empty;

                // Resuming with true lays out the flow panel immediately, so the label moves next
                // to the resized bars.
                ResumeLayout(true);
            }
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
            this.riseToAnalogOnBar = new System.Windows.Forms.Panel();
            this.AnalogPowerUpInEnableBarGraph = new System.Windows.Forms.Panel();
            this.PllTuneInEnableBarGraph = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.riseToAnalogOnBar);
            this.flowLayoutPanel1.Controls.Add(this.AnalogPowerUpInEnableBarGraph);
            this.flowLayoutPanel1.Controls.Add(this.PllTuneInEnableBarGraph);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(256, 26);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // riseToAnalogOnBar
            // 
            this.riseToAnalogOnBar.BackColor = System.Drawing.Color.Green;
            this.riseToAnalogOnBar.Location = new System.Drawing.Point(0, 0);
            this.riseToAnalogOnBar.Margin = new System.Windows.Forms.Padding(0);
            this.riseToAnalogOnBar.Name = "riseToAnalogOnBar";
            this.riseToAnalogOnBar.Size = new System.Drawing.Size(86, 18);
            this.riseToAnalogOnBar.TabIndex = 37;
            // 
            // AnalogPowerUpInEnableBarGraph
            // 
            this.AnalogPowerUpInEnableBarGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.AnalogPowerUpInEnableBarGraph.Location = new System.Drawing.Point(86, 0);
            this.AnalogPowerUpInEnableBarGraph.Margin = new System.Windows.Forms.Padding(0);
            this.AnalogPowerUpInEnableBarGraph.Name = "AnalogPowerUpInEnableBarGraph";
            this.AnalogPowerUpInEnableBarGraph.Size = new System.Drawing.Size(48, 18);
            this.AnalogPowerUpInEnableBarGraph.TabIndex = 36;
            // 
            // PllTuneInEnableBarGraph
            // 
            this.PllTuneInEnableBarGraph.BackColor = System.Drawing.Color.LightSalmon;
            this.PllTuneInEnableBarGraph.Location = new System.Drawing.Point(134, 0);
            this.PllTuneInEnableBarGraph.Margin = new System.Windows.Forms.Padding(0);
            this.PllTuneInEnableBarGraph.Name = "PllTuneInEnableBarGraph";
            this.PllTuneInEnableBarGraph.Size = new System.Drawing.Size(84, 18);
            this.PllTuneInEnableBarGraph.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(221, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 38;
            // 
            // RiseToOnBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "RiseToOnBar";
            this.Size = new System.Drawing.Size(256, 26);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel AnalogPowerUpInEnableBarGraph;
        private Panel PllTuneInEnableBarGraph;
        private Panel riseToAnalogOnBar;
        private Label label1;
        #endregion GeneratedCode
    }
}
