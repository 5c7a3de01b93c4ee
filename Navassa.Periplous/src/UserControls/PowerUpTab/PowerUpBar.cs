/*
 * Draws three colored bars side by side in a non-wrapping flow panel, sized from a delays view
 * model, with a text note when all three are zero-width. After SetModel subscribes, a change to
 * any one graph size makes NotifyPropertyChanged copy all three sizes at once, keeping the bars
 * consistent with each other.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
	public class PowerUpBar : UserControl, IModelSubscriber<ChannelEnablementDelaysViewModel>
	{
		private IContainer components;
		private Panel LdoPowerupBarGraph;
		private Panel PllRetuneBarGraph;
		private Panel PllPowerUpBarGraph;
		private FlowLayoutPanel flowLayoutPanel1;
		private Label label1;

		public PowerUpBar()
		{
			this.InitializeComponent();
		}

		public void SetModel(ChannelEnablementDelaysViewModel viewModel)
		{
			viewModel.AddSubscriber(this);
		}

		public void NotifyPropertyChanged(ChannelEnablementDelaysViewModel model, string propertyName)
		{
			switch (propertyName)
			{
				case nameof(ChannelEnablementDelaysViewModel.LdoPowerupGraphSize):
				case nameof(ChannelEnablementDelaysViewModel.PllPowerupGraphSize):
				case nameof(ChannelEnablementDelaysViewModel.PllTuneGraphSize):
					{
						// Layout is suspended so the three size changes and the label text cause a
						// single relayout at ResumeLayout(true).
						this.SuspendLayout();

						this.LdoPowerupBarGraph.Size = model.LdoPowerupGraphSize;
						this.PllPowerUpBarGraph.Size = model.PllPowerupGraphSize;
						this.PllRetuneBarGraph.Size = model.PllTuneGraphSize;

						// The note appears only when the widths sum to zero, for example 0 + 0 +
						// 0; any nonzero width, such as 43 + 0 + 0, clears it.
						if (model.LdoPowerupGraphSize.Width + model.PllPowerupGraphSize.Width + model.PllTuneGraphSize.Width == 0)
						{
							this.label1.Text = "Power savings is disabled, so contributes no additional delay.";
						}
						else
						{
							this.label1.Text = string.Empty;
						}
						this.ResumeLayout(true);
					}
					break;
				default:
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Bar colors match the ConstantDelaysGroup legend swatches: gold for LDO, deep sky blue
		/// for PLL power-up, light salmon for PLL tuning; the flow panel lays them out in that
		/// order, followed by the label.
		/// </summary>
		private void InitializeComponent()
		{
			this.LdoPowerupBarGraph = new Panel();
			this.PllRetuneBarGraph = new Panel();
			this.PllPowerUpBarGraph = new Panel();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label1 = new Label();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// LdoPowerupBarGraph
			// 
			this.LdoPowerupBarGraph.BackColor = Color.Gold;
			this.LdoPowerupBarGraph.Location = new Point(0, 0);
			this.LdoPowerupBarGraph.Margin = new Padding(0);
			this.LdoPowerupBarGraph.Name = "LdoPowerupBarGraph";
			this.LdoPowerupBarGraph.Size = new Size(43, 44);
			this.LdoPowerupBarGraph.TabIndex = 37;
			// 
			// PllRetuneBarGraph
			// 
			this.PllRetuneBarGraph.BackColor = Color.LightSalmon;
			this.PllRetuneBarGraph.Location = new Point(77, 0);
			this.PllRetuneBarGraph.Margin = new Padding(0);
			this.PllRetuneBarGraph.Name = "PllRetuneBarGraph";
			this.PllRetuneBarGraph.Size = new Size(63, 44);
			this.PllRetuneBarGraph.TabIndex = 36;
			// 
			// PllPowerUpBarGraph
			// 
			this.PllPowerUpBarGraph.BackColor = Color.DeepSkyBlue;
			this.PllPowerUpBarGraph.Location = new Point(43, 0);
			this.PllPowerUpBarGraph.Margin = new Padding(0);
			this.PllPowerUpBarGraph.Name = "PllPowerUpBarGraph";
			this.PllPowerUpBarGraph.Size = new Size(34, 44);
			this.PllPowerUpBarGraph.TabIndex = 35;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.LdoPowerupBarGraph);
			this.flowLayoutPanel1.Controls.Add(this.PllPowerUpBarGraph);
			this.flowLayoutPanel1.Controls.Add(this.PllRetuneBarGraph);
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Dock = DockStyle.Fill;
			this.flowLayoutPanel1.Location = new Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(175, 49);
			this.flowLayoutPanel1.TabIndex = 38;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(143, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(0, 13);
			this.label1.TabIndex = 38;
			// 
			// PowerUpBar
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "PowerUpBar";
			this.Size = new Size(175, 49);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
