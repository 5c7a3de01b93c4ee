/*
 * Binds the carrier tab's child controls to the plugin's device model and keeps the Swap LO
 * Mapping checkbox in step with it. RegisterPlugin hands each channel's Rx and Tx ports and
 * LO1/LO2 to the child groups, wires the checkbox to the model in both directions, builds the
 * enable rule and label text, and then subscribes to the device model and both LO models. Later
 * change notifications recompute the checkbox state on the UI thread. RegisterPlugin must run
 * before any notification arrives, because the handlers call delegates it assigns.
 */
using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.PortModels;
using System;
using System.Linq;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab
{	
	public partial class DefinedCarriersTabPage : UserControl
		, IModelSubscriber<NavassaDeviceModel>
		, IModelSubscriber<LoModel>
	{
		private CheckBoxGetterTransaction SwapLoGet { get; set; }
		private CheckBoxSetterTransaction SwapLoSet { get; set; }
		/// <summary>
		/// True when swapping is already on, or when either LO has an External source and at least
		/// one associated port; with both LOs internal and swap off it is false and the checkbox is
		/// disabled.
		/// </summary>
		private Func<bool> isSwapAllowed;
		/// <summary>
		/// Builds the checkbox text from the first case that matches. For example, if LO1 has ports
		/// and LO2 has none, the text offers LO2 for LO1's ports.
		/// </summary>
		private Func<string> swapLabel;
		public DefinedCarriersTabPage()
		{
			InitializeComponent();
		}

		public void RegisterPlugin(NavassaPeriplous plugin)
		{
			var deviceModel = plugin.DeviceModel;
		
			retuningGroup1.SetModel(deviceModel);

			rxCarrierConfigGroup1.RegisterPlugin(plugin, deviceModel, deviceModel.Channel1.RxPort as RxPortModel);
			rxCarrierConfigGroup2.RegisterPlugin(plugin, deviceModel, deviceModel.Channel2.RxPort as RxPortModel);
			txCarrierConfigGroup1.RegisterPlugin(plugin, deviceModel, deviceModel.Channel1.TxPort);
			txCarrierConfigGroup2.RegisterPlugin(plugin, deviceModel, deviceModel.Channel2.TxPort);
			loControl1.SetModel(deviceModel, deviceModel.LO1);
			loControl2.SetModel(deviceModel, deviceModel.LO2);

			// Copies the model's SwapLoMapping value into the checkbox.
			SwapLoGet = new CheckBoxGetterTransaction(swapLoMappingCheckbox, () => deviceModel.SwapLoMapping, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.SwapLoMapping)));
			SwapLoSet = new CheckBoxSetterTransaction(x => deviceModel.SwapLoMapping = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.SwapLoMapping)));
			// Every user toggle writes the checked state back to the model.
			swapLoMappingCheckbox.CheckedChanged += SwapLoSet.Set;

			isSwapAllowed = () => deviceModel.SwapLoMapping || new Func<LoModel, bool>((LoModel foo) => LoSource.External == foo.Source && foo.AssociatedPorts.Any())(deviceModel.LO1) || new Func<LoModel, bool>((LoModel foo) => LoSource.External == foo.Source && foo.AssociatedPorts.Any())(deviceModel.LO2);
			swapLabel = () =>
			{
				if (deviceModel.SwapLoMapping)
					return "Unchecking this box will revert to the default LO mapping and allow configuring LO settings again";
				else if (!isSwapAllowed())
					return "Swap LO Mapping (not permitted while exclusively using internal LOs)";
				else if (deviceModel.LO1.AssociatedPorts.Any() && deviceModel.LO2.AssociatedPorts.Any())
					return "Swap LO Mapping (Use LO1 for " + string.Join(", ", deviceModel.LO2.AssociatedPorts.Select(port => port.ToString())) + " and LO2 for " + string.Join(", ", deviceModel.LO1.AssociatedPorts.Select(port => port.ToString())) + ") (must configure desired LO settings before checking this box)";
				else if (deviceModel.LO1.AssociatedPorts.Any() && !deviceModel.LO2.AssociatedPorts.Any())
					return "Swap LO Mapping (Use LO2 for " + string.Join(", ", deviceModel.LO1.AssociatedPorts.Select(port => port.ToString())) + ") (must configure desired LO settings before checking this box)";
				else if (!deviceModel.LO1.AssociatedPorts.Any() && deviceModel.LO2.AssociatedPorts.Any())
					return "Swap LO Mapping (Use LO1 for " + string.Join(", ", deviceModel.LO2.AssociatedPorts.Select(port => port.ToString())) + ") (must configure desired LO settings before checking this box)";
				return "";
			};

			// Subscribes last, so the delegates above already exist when the first notification
			// runs.
			deviceModel.AddSubscriber(this);
			deviceModel.LO1.AddSubscriber(this);
			deviceModel.LO2.AddSubscriber(this);
		}

		public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
		{
			switch (propertyName)
			{
				case nameof(NavassaDeviceModel.SwapLoMapping):
					// Refreshes the checked state from the model before the enable rule and label
					// are recomputed.
					SwapLoGet?.Get();
					ControlUtilities.ExecuteThreadSafe(this, (Action)(() =>
					{
						swapLoMappingCheckbox.Enabled = isSwapAllowed();
						swapLoMappingCheckbox.Text = swapLabel();
					}));
					break;
			}
		}

		public void NotifyPropertyChanged(LoModel model, string propertyName)
		{
			switch (propertyName)
			{
				// Only these two LO properties feed isSwapAllowed and swapLabel, so other LO
				// changes are ignored.
				case nameof(global::Navassa.Periplous.Models.LoModels.LoModel.Source):
				case nameof(global::Navassa.Periplous.Models.LoModels.LoModel.AssociatedPorts):
					ControlUtilities.ExecuteThreadSafe(this, (Action)(() =>
					{
						swapLoMappingCheckbox.Enabled = isSwapAllowed();
						swapLoMappingCheckbox.Text = swapLabel();
					}));
					break;
			}
		}
	}
}
