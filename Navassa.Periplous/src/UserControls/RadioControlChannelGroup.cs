/*
 * Lets the user choose a channel's enable mode with two radio buttons and keeps them in step with
 * a channel model. SetModel titles the group box with the channel index, builds a getter that
 * reads the model's ChannelEnableMode into the buttons and a setter that writes it back, wires
 * both buttons to the setter, then subscribes to the device and channel models. Model
 * notifications then drive the control: mode or Duplex changes re-read the mode, and
 * ChannelEnabled enables or disables the whole control.
 */
using System;
using System.Windows.Forms;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls
{
	public partial class RadioControlChannelGroup: UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<ChannelModel>
	{
        /// <summary>
        /// Null until SetModel runs, so the notification handlers use a null-conditional call and
        /// do nothing before then.
        /// </summary>
        RadioButtonGetterTransaction<adrv9001_ChannelEnableMode_e> ChannelEnableModeGet { get; set; }
        RadioButtonSetterTransaction<adrv9001_ChannelEnableMode_e> ChannelEnableModeSet { get; set; }

        public RadioControlChannelGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel)
        {
            radioControlChannelGroupBox.Text = String.Format("Channel {0} Enablement Mode", channelModel.ChannelIndex);

			ChannelEnableModeGet = new RadioButtonGetterTransaction<adrv9001_ChannelEnableMode_e>(
                                new RadioButton[]{ADRV9001_PIN_MODE, ADRV9001_SPI_MODE},
                                    delegate()
                                        {
                                            // The delegate reads the model each time Get is
                                            // called, so the buttons show the current value, not
                                            // the value seen when SetModel ran.
                                            return channelModel.ChannelEnableMode;
                                        },
                                channelModel.PrefixedProperty("ChannelEnableMode"));

			ChannelEnableModeSet = new RadioButtonSetterTransaction<adrv9001_ChannelEnableMode_e>(
												delegate(adrv9001_ChannelEnableMode_e x)
												{
                                                    channelModel.ChannelEnableMode = x;
												},
                                        channelModel.PrefixedProperty("ChannelEnableMode"));

			// In one container, checking one radio button unchecks the other, so both buttons
			// raise CheckedChanged and Set runs for each.
			ADRV9001_PIN_MODE.CheckedChanged += this.ChannelEnableModeSet.Set; 
			ADRV9001_SPI_MODE.CheckedChanged += this.ChannelEnableModeSet.Set; 
			
            // Subscribing after both transactions exist means any later notification finds
            // ChannelEnableModeGet already set.
            DeviceModel.AddSubscriber(this);
			channelModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            switch (propertyName)
            {
				case "ChannelEnableMode": ChannelEnableModeGet?.Get();   break;
				// Disabling the control also disables both buttons while the channel is off.
				case "ChannelEnabled":	this.Enabled = model.ChannelEnabled;	break;
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
				case "Duplex":			ChannelEnableModeGet?.Get();		break;
            }
        }
    }
}
