/*
 * Binds one channel's external loopback settings to the controls in this group: peak loopback
 * power and loopback type on the Tx port, path delay on the channel, and a caption taken from the
 * Rx input. SetModel builds a getter and a setter transaction for each setting, wires the
 * controls' events to the setters, and then subscribes this control to the channel, both ports and
 * the device's port switching model. Model changes come back through the NotifyPropertyChanged
 * overloads, which choose the getter to rerun by property name.
 */
using System;
using System.Windows.Forms;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.Rx;

using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Listeners;
using DortaTor.Argo.Models;

namespace Navassa.Periplous.UserControls.BoardConfigTab.ExternalLoopbackPanel
{
    public partial class ExternalLoopbackChannelGroup : UserControl, IModelSubscriber<ChannelModel>, IModelSubscriber<PortModel>, IModelSubscriber<RxPortSwitchModel>
	{
		/// <summary>
		/// All transaction properties stay null until SetModel runs, which is why the notification
		/// handlers call them with ?. and skip any notice that arrives earlier.
		/// </summary>
		protected BoundedTextBoxGetterTransaction<double> PeakLoopbackPowerGet { get; set; }
		protected BoundedTextBoxSetterTransaction<double> PeakLoopbackPowerSet { get; set; }

		protected RadioButtonGetterTransaction<ElbType> ElbTypeGet { get; set; }
		protected RadioButtonSetterTransaction<ElbType> ElbTypeSet { get; set; }

		protected BoundedTextBoxGetterTransaction<double> ElbDelayGet { get; set; }
		protected BoundedTextBoxSetterTransaction<double> ElbDelaySet { get; set; }

		protected GetterTransaction RfInputGet { get; set; }

		/// <summary>
		/// Delay upper bound is 65535 × 100 = 6,553,500 ps; peak power is bounded to -23..7 dBm in
		/// 1 dB steps, as the profile holds it in whole dBm.
		/// </summary>
		public ExternalLoopbackChannelGroup()
        {
			InitializeComponent();

			peakLoopbackPowerTextbox.BoundsAndStepSize(-23.0, 7.0, 1.0);

			// 16-bit value in steps of 100 ps
			// 100ps = 0.1ns
			elbDelayTextbox.BoundsAndStepSize(0.0, ushort.MaxValue * 100, 100.0);
		}
		public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel)
		{
			var txPort = channelModel.TxPort;
			var rxPort = channelModel.RxPort;
			// The caption is "Tx" plus the channel index, so channel 1 gives "Tx1".
			groupBox1.Text = "Tx" + channelModel.ChannelIndex;

			new PortEnableListener<PortModel>(txPort, groupBox1);

			// Peak Power
			PeakLoopbackPowerGet = new BoundedTextBoxGetterTransaction<double>(
				peakLoopbackPowerTextbox, 
				() => txPort.PeakLoopbackPower_dBm,
                txPort.PrefixedProperty(nameof(txPort.PeakLoopbackPower_dBm)));

			// The cast to short drops any fraction; the textbox bounds of -23..7 keep the value
			// well inside the range of short.
			PeakLoopbackPowerSet = new BoundedTextBoxSetterTransaction<double>(
				x => txPort.PeakLoopbackPower_dBm = (short)x,
                txPort.PrefixedProperty(nameof(TxPortModel.PeakLoopbackPower_dBm)));

			// The setter is hooked to both KeyUp and Submit, so the model is written on each key
			// release as well as on submit.
			peakLoopbackPowerTextbox.KeyUp += PeakLoopbackPowerSet.Set;
			peakLoopbackPowerTextbox.Submit += PeakLoopbackPowerSet.Set;


			// External Loopback Mode (ELB type)
			ElbTypeGet = new RadioButtonGetterTransaction<ElbType>(new System.Windows.Forms.RadioButton[] { this.DISABLED, this.AFTER_PA  },
				() =>
				{
					// This runs on every ElbType refresh, so the peak power box is enabled only
					// while a loopback type other than None is set.
					peakLoopbackPowerTextbox.Enabled = (txPort.ElbType != ElbType.None);
					return txPort.ElbType;
				},
                txPort.PrefixedProperty(nameof(txPort.ElbType)));
			ElbTypeSet = new RadioButtonSetterTransaction<ElbType>(
				x => { txPort.ElbType = x; },
                txPort.PrefixedProperty(nameof(txPort.ElbType)));

			// Both buttons raise CheckedChanged when the choice moves, one as it unchecks and one
			// as it checks, so the setter is reached twice per switch.
			DISABLED.CheckedChanged += ElbTypeSet.Set;
			AFTER_PA.CheckedChanged += ElbTypeSet.Set;

			// External Path Delay
			ElbDelayGet = new BoundedTextBoxGetterTransaction<double>(
				elbDelayTextbox,
				() => channelModel.ExternalPathDelay_ps,
                channelModel.PrefixedProperty(nameof(channelModel.ExternalPathDelay_ps)));

			// Convert.ToUInt32 rounds to the nearest whole ps, with halves going to even, so 150.5
			// gives 150; the upper bound of 6,553,500 fits in uint.
			ElbDelaySet = new BoundedTextBoxSetterTransaction<double>(
				x => { channelModel.ExternalPathDelay_ps = Convert.ToUInt32(x); },
                channelModel.PrefixedProperty(nameof(channelModel.ExternalPathDelay_ps)));

			elbDelayTextbox.KeyUp += ElbDelaySet.Set;
			elbDelayTextbox.Submit += ElbDelaySet.Set;

			RfInputGet = new GetterTransaction(()=>
				{
					// The caption names the other input letter: with RfInput RX_A on Rx1 it ends
					// "Rx1B", and with any other input it ends "Rx1A".
					extLbPaGroupbox.Text = $"External Loopback with External PA on Rx{rxPort.ChannelIndex}" + (rxPort.RfInput == adrv9001_RxRfInputSel_e.ADRV9001_RX_A ? "B" : "A");
					return rxPort.RfInput.ToString();
				},
                rxPort.PrefixedProperty(nameof(rxPort.RfInput)));

            //Respond to Channel, TxPort, and RxPort changes.
            channelModel.AddSubscriber(this);
			// The Tx and Rx ports share the PortModel handler below, which tells their properties
			// apart only by name.
			txPort.AddSubscriber(this);	
			rxPort.AddSubscriber(this);

			// Respond to port switching changes
			deviceModel.PortSwitching.AddSubscriber(this);
		}
		
		public void NotifyPropertyChanged(PortModel model, string propertyName)
		{
			switch (propertyName)
			{
				case nameof(TxPortModel.ElbType):
					ElbTypeGet?.Get();
					break;
				case nameof(TxPortModel.PeakLoopbackPower_dBm):
					PeakLoopbackPowerGet?.Get();
					break;
				case nameof(RxPortModelBase.RfInput):
					RfInputGet?.Get();
					break;
				default: break;

			}
		}
		public void NotifyPropertyChanged(ChannelModel model, string propertyName)
		{
			switch (propertyName)
			{
				case nameof(ChannelModel.ExternalPathDelay_ps):
					ElbDelayGet?.Get();
					break;
				default: break;
			}
		}
		public void NotifyPropertyChanged(RxPortSwitchModel model, string propertyName)
		{
			switch (propertyName)
			{
				case nameof(RxPortSwitchModel.Enable):
					// The whole group is disabled while port switching is enabled and enabled
					// again when it is turned off.
					this.Enabled = !model.Enable;
					break;
				default: break;
			}
		}
	}
}
