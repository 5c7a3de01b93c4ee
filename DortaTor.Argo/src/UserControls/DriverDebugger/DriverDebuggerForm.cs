/*
 * Hosts one DriverDebuggerPanel that fills the view, and forwards plugin registration and the
 * closing notification to it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Transactions;

namespace DortaTor.Argo.UserControls.DriverDebugger
{
	public class DriverDebuggerForm : ModularView
	{
		private IContainer components;
		private DriverDebuggerPanel driverDebuggerPanel1;

		public DriverDebuggerForm() : base(720, 520)
		{
			InitializeComponent();
			Title = "Driver Debugger";
		}

		public void RegisterPlugin(IPeriplousSupportsCodeGeneration plugin)
		{
			driverDebuggerPanel1.RegisterPlugin(plugin);
		}

		/// <summary>
		/// The base notification runs first, then the panel gets its own closing call.
		/// </summary>
		public override void NotifyClosing()
		{
			base.NotifyClosing();
			driverDebuggerPanel1.NotifyClosing();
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
			this.driverDebuggerPanel1 = new DriverDebuggerPanel();
			this.SuspendLayout();
			//
			// driverDebuggerPanel1
			//
			this.driverDebuggerPanel1.BackColor = SystemColors.ControlLightLight;
			this.driverDebuggerPanel1.Dock = DockStyle.Fill;
			this.driverDebuggerPanel1.Location = new Point(0, 0);
			this.driverDebuggerPanel1.Name = "driverDebuggerPanel1";
			this.driverDebuggerPanel1.Size = new Size(626, 535);
			this.driverDebuggerPanel1.TabIndex = 0;
			//
			// DriverDebuggerForm
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLightLight;
			this.ClientSize = new Size(626, 535);
			this.Controls.Add(this.driverDebuggerPanel1);
			this.Name = "DriverDebuggerForm";
			this.Text = "Driver Debugger";
			this.ResumeLayout(false);
		}
	}
}
