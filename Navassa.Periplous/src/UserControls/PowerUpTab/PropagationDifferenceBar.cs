/*
 * Draws a bar chart comparing the propagation delay with the power-up sequence time for one
 * channel. The red propagation bar is a right-to-left flow panel holding the analog power-up bar,
 * the PLL-tune bar and a gray marker, so the two inner bars line up from its right edge. Any red
 * left showing on the left is the amount by which propagation exceeds power-up. SetModel
 * subscribes the control to a view model, and each size notification then resizes all three bars
 * and updates a comparison label.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
    public class PropagationDifferenceBar : UserControl, IModelSubscriber<ChannelEnablementDelaysViewModel>
    {
        public PropagationDifferenceBar()
        {
            InitializeComponent();
        }

        public void SetModel(ChannelEnablementDelaysViewModel viewModel)
        {
            // This registers the control so that the model's property changes arrive in
            // NotifyPropertyChanged.
            viewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelEnablementDelaysViewModel model, string propertyName)
        {
            // Graph sizes varies between different settings
            if ((propertyName == "PropagationDelayBarGraphSize") || (propertyName == "PowerUpInEnableGraphSize") || (propertyName == "PllTuneInEnableGraphSize"))
            {
                // Layout is suspended so that the three size changes lead to only one layout pass.
                SuspendLayout();

                // All three sizes are read again whichever of the three properties changed, so a
                // single notification leaves the whole graph consistent.
                propagationDelayBarGraph.Size = model.PropagationDelayBarGraphSize;
                AnalogPowerUpInEnableBarGraph.Size = model.PowerUpInEnableGraphSize;
                PllTuneInEnableBarGraph.Size = model.PllTuneInEnableGraphSize;
                // The label compares the red width with the sum of the two inner widths. With the
                // designer sizes 208 - 48 - 84 = 76, which is positive, so the label is cleared. A
                // red width of 132 gives 0 and shows the equal message; 120 gives -12 and shows
                // the less-than message.
                if ((model.PropagationDelayBarGraphSize.Width - model.PowerUpInEnableGraphSize.Width - model.PllTuneInEnableGraphSize.Width) == 0)
                    this.label1.Text = "Propagation delay is equal to power-up sequence time.";
                else if (0 > (model.PropagationDelayBarGraphSize.Width - model.PowerUpInEnableGraphSize.Width - model.PllTuneInEnableGraphSize.Width) )
                    this.label1.Text = "Propagation delay is less than power-up sequence time.";
                else
                    this.label1.Text = string.Empty;

                // Passing true runs the pending layout now, so the flow panel repositions its bars
                // right away.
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
            this.AnalogPowerUpInEnableBarGraph = new System.Windows.Forms.Panel();
            this.PllTuneInEnableBarGraph = new System.Windows.Forms.Panel();
            this.propagationDelayBarGraph = new System.Windows.Forms.FlowLayoutPanel();
            this.differenceMarker = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.propagationDelayBarGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // AnalogPowerUpInEnableBarGraph
            // 
            this.AnalogPowerUpInEnableBarGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.AnalogPowerUpInEnableBarGraph.Location = new System.Drawing.Point(160, 9);
            this.AnalogPowerUpInEnableBarGraph.Margin = new System.Windows.Forms.Padding(0, 9, 0, 3);
            this.AnalogPowerUpInEnableBarGraph.Name = "AnalogPowerUpInEnableBarGraph";
            this.AnalogPowerUpInEnableBarGraph.Size = new System.Drawing.Size(48, 18);
            this.AnalogPowerUpInEnableBarGraph.TabIndex = 34;
            // 
            // PllTuneInEnableBarGraph
            // 
            this.PllTuneInEnableBarGraph.BackColor = System.Drawing.Color.LightSalmon;
            this.PllTuneInEnableBarGraph.Location = new System.Drawing.Point(76, 9);
            this.PllTuneInEnableBarGraph.Margin = new System.Windows.Forms.Padding(0, 9, 0, 3);
            this.PllTuneInEnableBarGraph.Name = "PllTuneInEnableBarGraph";
            this.PllTuneInEnableBarGraph.Size = new System.Drawing.Size(84, 18);
            this.PllTuneInEnableBarGraph.TabIndex = 33;
            // 
            // propagationDelayBarGraph
            // 
            this.propagationDelayBarGraph.BackColor = System.Drawing.Color.Red;
            this.propagationDelayBarGraph.Controls.Add(this.AnalogPowerUpInEnableBarGraph);
            this.propagationDelayBarGraph.Controls.Add(this.PllTuneInEnableBarGraph);
            this.propagationDelayBarGraph.Controls.Add(this.differenceMarker);
            this.propagationDelayBarGraph.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.propagationDelayBarGraph.Location = new System.Drawing.Point(3, 0);
            this.propagationDelayBarGraph.Name = "propagationDelayBarGraph";
            this.propagationDelayBarGraph.Size = new System.Drawing.Size(208, 44);
            this.propagationDelayBarGraph.TabIndex = 32;
            this.propagationDelayBarGraph.WrapContents = false;
            // 
            // differenceMarker
            // 
            this.differenceMarker.BackColor = System.Drawing.Color.DimGray;
            this.differenceMarker.Location = new System.Drawing.Point(74, 0);
            this.differenceMarker.Margin = new System.Windows.Forms.Padding(0);
            this.differenceMarker.Name = "differenceMarker";
            this.differenceMarker.Size = new System.Drawing.Size(2, 42);
            this.differenceMarker.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 33;
            // 
            // PropagationDifferenceBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.propagationDelayBarGraph);
            this.Controls.Add(this.label1);
            this.Name = "PropagationDifferenceBar";
            this.Size = new System.Drawing.Size(244, 55);
            this.propagationDelayBarGraph.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private Panel AnalogPowerUpInEnableBarGraph;
        private Panel PllTuneInEnableBarGraph;
        private FlowLayoutPanel propagationDelayBarGraph;
        private Panel differenceMarker;
        private Label label1;
        #endregion GeneratedCode
    }
}
