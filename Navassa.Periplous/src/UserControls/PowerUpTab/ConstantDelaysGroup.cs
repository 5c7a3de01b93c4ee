/*
 * Shows a legend of power-up delays, each row pairing a colored swatch with a caption and a
 * readout in microseconds. Only the analog power-up and PLL power-up readouts follow the device
 * model; the other rows keep the text set in InitializeComponent. SetModel builds one getter
 * transaction per live readout and then subscribes, so later changes to either property reach
 * NotifyPropertyChanged, which runs the matching transaction to refresh its label. Until SetModel
 * runs, the null-conditional calls do nothing and the design-time text stays.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
	public class ConstantDelaysGroup : UserControl, IModelSubscriber<NavassaDeviceModel>
	{
		private IContainer components;
		private GroupBox groupBox1;
		private Label ldoPowerupReadout;
		private Label ldoPowerupUnits;
		private Label ldoPowerupLabel;
		private Label pllPowerupReadout;
		private Label pllPowerupUnits;
		private Label pllPowerupLabel;
		private Label pllTuneReadout;
		private Label pllTuneUnitsLabel;
		private Label pllTuneLabel;
		private Label analogPowerupReadout;
		private Label analogPowerupUnitsLabel;
		private Label analogPowerupLabel;
		private Label AnalogPowerUpInEnableBarGraph;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label propagationDelayReadout;
		private Label propagationDelayLabel;
		private Label label6;
		private Label label5;
		private Label riseToAnalogOn;

		private LabelGetterTransaction AnalogPowerUpGet
		{
			get; set;
		}

		private LabelGetterTransaction PllPowerUpGet
		{
			get; set;
		}
		public ConstantDelaysGroup()
		{
			InitializeComponent();
		}

		public void SetModel(NavassaDeviceModel DeviceModel)
		{
			// The getter divides the model's nanosecond value by 1000 to match the "μs" units
			// label beside the readout, so 8000 ns shows as "8".
			this.AnalogPowerUpGet = new LabelGetterTransaction(
				analogPowerupReadout,
				new GetterDelegate(() => { return (DeviceModel.AnalogPowerUp_ns / 1000).ToString(); }),
				DeviceModel.PrefixedProperty(nameof(DeviceModel.AnalogPowerUp_ns)));

			this.PllPowerUpGet = new LabelGetterTransaction(
				pllPowerupReadout,
				new GetterDelegate(() => { return (DeviceModel.PllPowerUp_ns / 1000).ToString(); }),
				DeviceModel.PrefixedProperty(nameof(DeviceModel.PllPowerUp_ns)));
			// Subscribing after both transactions are assigned means any notification from here on
			// finds them built.
			DeviceModel.AddSubscriber(this);
		}

		public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
		{
			switch (propertyName)
			{
				// Cases are matched by nameof on the model type, so renaming a model property
				// keeps them in step; every other property change falls to default and is ignored.
				case nameof(NavassaDeviceModel.AnalogPowerUp_ns):
					this.AnalogPowerUpGet?.Get();
					break;
				case nameof(NavassaDeviceModel.PllPowerUp_ns):
					this.PllPowerUpGet?.Get();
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

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.label4 = new Label();
			this.propagationDelayReadout = new Label();
			this.propagationDelayLabel = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.AnalogPowerUpInEnableBarGraph = new Label();
			this.ldoPowerupReadout = new Label();
			this.ldoPowerupUnits = new Label();
			this.ldoPowerupLabel = new Label();
			this.pllPowerupReadout = new Label();
			this.pllPowerupUnits = new Label();
			this.pllPowerupLabel = new Label();
			this.pllTuneReadout = new Label();
			this.pllTuneUnitsLabel = new Label();
			this.pllTuneLabel = new Label();
			this.analogPowerupReadout = new Label();
			this.analogPowerupUnitsLabel = new Label();
			this.analogPowerupLabel = new Label();
			this.riseToAnalogOn = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.riseToAnalogOn);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.propagationDelayReadout);
			this.groupBox1.Controls.Add(this.propagationDelayLabel);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.AnalogPowerUpInEnableBarGraph);
			this.groupBox1.Controls.Add(this.ldoPowerupReadout);
			this.groupBox1.Controls.Add(this.ldoPowerupUnits);
			this.groupBox1.Controls.Add(this.ldoPowerupLabel);
			this.groupBox1.Controls.Add(this.pllPowerupReadout);
			this.groupBox1.Controls.Add(this.pllPowerupUnits);
			this.groupBox1.Controls.Add(this.pllPowerupLabel);
			this.groupBox1.Controls.Add(this.pllTuneReadout);
			this.groupBox1.Controls.Add(this.pllTuneUnitsLabel);
			this.groupBox1.Controls.Add(this.pllTuneLabel);
			this.groupBox1.Controls.Add(this.analogPowerupReadout);
			this.groupBox1.Controls.Add(this.analogPowerupUnitsLabel);
			this.groupBox1.Controls.Add(this.analogPowerupLabel);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(293, 171);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Legend";
			// 
			// label4
			// 
			this.label4.BackColor = Color.Red;
			this.label4.Location = new Point(149, 114);
			this.label4.Name = "label4";
			this.label4.Size = new Size(48, 18);
			this.label4.TabIndex = 39;
			// 
			// propagationDelayReadout
			// 
			this.propagationDelayReadout.AutoSize = true;
			this.propagationDelayReadout.Location = new Point(210, 114);
			this.propagationDelayReadout.Name = "propagationDelayReadout";
			this.propagationDelayReadout.RightToLeft = RightToLeft.Yes;
			this.propagationDelayReadout.Size = new Size(69, 13);
			this.propagationDelayReadout.TabIndex = 38;
			this.propagationDelayReadout.Text = "Customizable";
			// 
			// propagationDelayLabel
			// 
			this.propagationDelayLabel.AutoSize = true;
			this.propagationDelayLabel.Location = new Point(15, 114);
			this.propagationDelayLabel.Name = "propagationDelayLabel";
			this.propagationDelayLabel.Size = new Size(94, 13);
			this.propagationDelayLabel.TabIndex = 36;
			this.propagationDelayLabel.Text = "Propagation Delay";
			// 
			// label3
			// 
			this.label3.BackColor = Color.Gold;
			this.label3.Location = new Point(149, 92);
			this.label3.Name = "label3";
			this.label3.Size = new Size(48, 18);
			this.label3.TabIndex = 35;
			// 
			// label2
			// 
			this.label2.BackColor = Color.DeepSkyBlue;
			this.label2.Location = new Point(149, 70);
			this.label2.Name = "label2";
			this.label2.Size = new Size(48, 18);
			this.label2.TabIndex = 35;
			// 
			// label1
			// 
			this.label1.BackColor = Color.LightSalmon;
			this.label1.Location = new Point(149, 48);
			this.label1.Name = "label1";
			this.label1.Size = new Size(48, 18);
			this.label1.TabIndex = 35;
			// 
			// AnalogPowerUpInEnableBarGraph
			// 
			this.AnalogPowerUpInEnableBarGraph.BackColor = Color.FromArgb(192, 192, 255);
			this.AnalogPowerUpInEnableBarGraph.Location = new Point(149, 25);
			this.AnalogPowerUpInEnableBarGraph.Name = "AnalogPowerUpInEnableBarGraph";
			this.AnalogPowerUpInEnableBarGraph.Size = new Size(48, 18);
			this.AnalogPowerUpInEnableBarGraph.TabIndex = 32;
			// 
			// ldoPowerupReadout
			// 
			this.ldoPowerupReadout.AutoSize = true;
			this.ldoPowerupReadout.Location = new Point(227, 92);
			this.ldoPowerupReadout.Name = "ldoPowerupReadout";
			this.ldoPowerupReadout.RightToLeft = RightToLeft.Yes;
			this.ldoPowerupReadout.Size = new Size(25, 13);
			this.ldoPowerupReadout.TabIndex = 27;
			this.ldoPowerupReadout.Text = "200";
			// 
			// ldoPowerupUnits
			// 
			this.ldoPowerupUnits.AutoSize = true;
			this.ldoPowerupUnits.Location = new Point(258, 92);
			this.ldoPowerupUnits.Name = "ldoPowerupUnits";
			this.ldoPowerupUnits.Size = new Size(18, 13);
			this.ldoPowerupUnits.TabIndex = 26;
			this.ldoPowerupUnits.Text = "μs";
			// 
			// ldoPowerupLabel
			// 
			this.ldoPowerupLabel.AutoSize = true;
			this.ldoPowerupLabel.Location = new Point(15, 92);
			this.ldoPowerupLabel.Name = "ldoPowerupLabel";
			this.ldoPowerupLabel.Size = new Size(79, 13);
			this.ldoPowerupLabel.TabIndex = 25;
			this.ldoPowerupLabel.Text = "LDO Power-Up";
			// 
			// pllPowerupReadout
			// 
			this.pllPowerupReadout.AutoSize = true;
			this.pllPowerupReadout.Location = new Point(239, 70);
			this.pllPowerupReadout.Name = "pllPowerupReadout";
			this.pllPowerupReadout.RightToLeft = RightToLeft.Yes;
			this.pllPowerupReadout.Size = new Size(13, 13);
			this.pllPowerupReadout.TabIndex = 24;
			this.pllPowerupReadout.Text = "6";
			// 
			// pllPowerupUnits
			// 
			this.pllPowerupUnits.AutoSize = true;
			this.pllPowerupUnits.Location = new Point(258, 70);
			this.pllPowerupUnits.Name = "pllPowerupUnits";
			this.pllPowerupUnits.Size = new Size(18, 13);
			this.pllPowerupUnits.TabIndex = 23;
			this.pllPowerupUnits.Text = "μs";
			// 
			// pllPowerupLabel
			// 
			this.pllPowerupLabel.AutoSize = true;
			this.pllPowerupLabel.Location = new Point(15, 70);
			this.pllPowerupLabel.Name = "pllPowerupLabel";
			this.pllPowerupLabel.Size = new Size(76, 13);
			this.pllPowerupLabel.TabIndex = 22;
			this.pllPowerupLabel.Text = "PLL Power-Up";
			// 
			// pllTuneReadout
			// 
			this.pllTuneReadout.AutoSize = true;
			this.pllTuneReadout.Location = new Point(227, 48);
			this.pllTuneReadout.Name = "pllTuneReadout";
			this.pllTuneReadout.RightToLeft = RightToLeft.Yes;
			this.pllTuneReadout.Size = new Size(25, 13);
			this.pllTuneReadout.TabIndex = 21;
			this.pllTuneReadout.Text = "750";
			// 
			// pllTuneUnitsLabel
			// 
			this.pllTuneUnitsLabel.AutoSize = true;
			this.pllTuneUnitsLabel.Location = new Point(258, 48);
			this.pllTuneUnitsLabel.Name = "pllTuneUnitsLabel";
			this.pllTuneUnitsLabel.Size = new Size(18, 13);
			this.pllTuneUnitsLabel.TabIndex = 20;
			this.pllTuneUnitsLabel.Text = "μs";
			// 
			// pllTuneLabel
			// 
			this.pllTuneLabel.AutoSize = true;
			this.pllTuneLabel.Location = new Point(15, 48);
			this.pllTuneLabel.Name = "pllTuneLabel";
			this.pllTuneLabel.Size = new Size(62, 13);
			this.pllTuneLabel.TabIndex = 19;
			this.pllTuneLabel.Text = "PLL Tuning";
			// 
			// analogPowerupReadout
			// 
			this.analogPowerupReadout.AutoSize = true;
			this.analogPowerupReadout.Location = new Point(239, 25);
			this.analogPowerupReadout.Name = "analogPowerupReadout";
			this.analogPowerupReadout.RightToLeft = RightToLeft.Yes;
			this.analogPowerupReadout.Size = new Size(13, 13);
			this.analogPowerupReadout.TabIndex = 18;
			this.analogPowerupReadout.Text = "8";
			// 
			// analogPowerupUnitsLabel
			// 
			this.analogPowerupUnitsLabel.AutoSize = true;
			this.analogPowerupUnitsLabel.Location = new Point(258, 25);
			this.analogPowerupUnitsLabel.Name = "analogPowerupUnitsLabel";
			this.analogPowerupUnitsLabel.Size = new Size(18, 13);
			this.analogPowerupUnitsLabel.TabIndex = 17;
			this.analogPowerupUnitsLabel.Text = "μs";
			// 
			// analogPowerupLabel
			// 
			this.analogPowerupLabel.AutoSize = true;
			this.analogPowerupLabel.Location = new Point(15, 25);
			this.analogPowerupLabel.Name = "analogPowerupLabel";
			this.analogPowerupLabel.Size = new Size(90, 13);
			this.analogPowerupLabel.TabIndex = 16;
			this.analogPowerupLabel.Text = "Analog Power-Up";
			// 
			// riseToAnalogOn
			// 
			this.riseToAnalogOn.BackColor = Color.Green;
			this.riseToAnalogOn.Location = new Point(149, 138);
			this.riseToAnalogOn.Name = "riseToAnalogOn";
			this.riseToAnalogOn.Size = new Size(48, 18);
			this.riseToAnalogOn.TabIndex = 40;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(15, 138);
			this.label5.Name = "label5";
			this.label5.Size = new Size(127, 13);
			this.label5.TabIndex = 41;
			this.label5.Text = "Rise To Analog On Delay";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(210, 138);
			this.label6.Name = "label6";
			this.label6.RightToLeft = RightToLeft.Yes;
			this.label6.Size = new Size(69, 13);
			this.label6.TabIndex = 42;
			this.label6.Text = "Customizable";
			// 
			// ConstantDelaysGroup
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Name = "ConstantDelaysGroup";
			this.Size = new Size(293, 171);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
