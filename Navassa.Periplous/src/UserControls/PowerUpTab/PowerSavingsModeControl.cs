/*
 * Placeholder control with no child controls: SetModel subscribes it to a channel model, but every
 * notification is ignored.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
	public class PowerSavingsModeControl : UserControl, IModelSubscriber<ChannelModel>
	{
		private IContainer components;

		public PowerSavingsModeControl()
		{
			InitializeComponent();
		}

		public void SetModel(ChannelModel channelModel)
		{
			channelModel.AddSubscriber(this);
		}

		/// <summary>
		/// Takes no action for any property, so a channel model change never alters this control.
		/// </summary>
		public void NotifyPropertyChanged(ChannelModel model, string propertyName)
		{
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
			this.SuspendLayout();
			// 
			// PowerSavingsModeControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "PowerSavingsModeControl";
			this.Size = new Size(350, 72);
			this.ResumeLayout(false);
		}
	}
}
