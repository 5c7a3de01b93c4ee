/*
 * Stacks a GPIO power-savings group and the Rx and Tx enablement-delay port groups top to bottom
 * for one channel. SetModel gives each child the device model, the GPIO group with the whole
 * channel and the port groups with the channel's RxPort and TxPort, then subscribes this control
 * to the channel.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.UserControls.GpioTab;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.PowerUpTab
{
	public class PowerUpChannelGroup : UserControl, IModelSubscriber<ChannelModel>
	{
		private IContainer components;
		private FlowLayoutPanel flowLayoutPanel1;
		private TxChannelEnablementDelaysPortGroup TxChannelEnablementDelaysPortGroup2;
		private GpioChannelPowerSavingsGroup gpioChannelPowerSavingsGroup1;
		private RxChannelEnablementDelaysPortGroup rxChannelEnablementDelaysPortGroup1;

		public PowerUpChannelGroup()
		{
			InitializeComponent();
		}

		public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel)
		{
			this.gpioChannelPowerSavingsGroup1.SetModel(DeviceModel,channelModel);
			this.rxChannelEnablementDelaysPortGroup1.SetModel(DeviceModel,channelModel.RxPort);
			this.TxChannelEnablementDelaysPortGroup2.SetModel(DeviceModel, channelModel.TxPort);
			channelModel.AddSubscriber(this);
		}

		public void NotifyPropertyChanged(ChannelModel model, string propertyName)
		{
			switch (propertyName)
			{
				case nameof(ChannelModel.ChannelEnabled):
					// Setting Enabled on this parent makes WinForms show all three child groups as
					// disabled too, without touching each one.
					this.Enabled = model.ChannelEnabled;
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
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.gpioChannelPowerSavingsGroup1 = new GpioChannelPowerSavingsGroup();
			this.rxChannelEnablementDelaysPortGroup1 = new RxChannelEnablementDelaysPortGroup();
			this.TxChannelEnablementDelaysPortGroup2 = new TxChannelEnablementDelaysPortGroup();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.gpioChannelPowerSavingsGroup1);
			this.flowLayoutPanel1.Controls.Add(this.rxChannelEnablementDelaysPortGroup1);
			this.flowLayoutPanel1.Controls.Add(this.TxChannelEnablementDelaysPortGroup2);
			this.flowLayoutPanel1.Dock = DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(374, 871);
			this.flowLayoutPanel1.TabIndex = 0;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// gpioChannelPowerSavingsGroup1
			// 
			this.gpioChannelPowerSavingsGroup1.Location = new Point(3, 3);
			this.gpioChannelPowerSavingsGroup1.Name = "gpioChannelPowerSavingsGroup1";
			this.gpioChannelPowerSavingsGroup1.Size = new Size(362, 142);
			this.gpioChannelPowerSavingsGroup1.TabIndex = 3;
			// 
			// rxChannelEnablementDelaysPortGroup1
			// 
			this.rxChannelEnablementDelaysPortGroup1.Location = new Point(3, 151);
			this.rxChannelEnablementDelaysPortGroup1.Name = "rxChannelEnablementDelaysPortGroup1";
			this.rxChannelEnablementDelaysPortGroup1.Size = new Size(362, 328);
			this.rxChannelEnablementDelaysPortGroup1.TabIndex = 4;
			// 
			// TxChannelEnablementDelaysPortGroup2
			// 
			this.TxChannelEnablementDelaysPortGroup2.Location = new Point(3, 485);
			this.TxChannelEnablementDelaysPortGroup2.Name = "TxChannelEnablementDelaysPortGroup2";
			this.TxChannelEnablementDelaysPortGroup2.Size = new Size(362, 368);
			this.TxChannelEnablementDelaysPortGroup2.TabIndex = 2;
			// 
			// PowerUpChannelGroup
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "PowerUpChannelGroup";
			this.Size = new Size(374, 871);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
