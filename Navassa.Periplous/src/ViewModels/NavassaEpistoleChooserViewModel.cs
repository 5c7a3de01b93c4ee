/*
 * Offers the waveform sources for one Tx port, swapping between two prebuilt lists as the device's
 * data source changes. The constructor builds zeros, one-tone, two-tone and file-upload sources
 * for FPGA data, plus one internal tone source. It subscribes this chooser to each source and to
 * the device model. On a DataSource change, the visible list is replaced and its first entry
 * selected.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.Epistole;
using DortaTor.Argo.ViewModels.Epistole;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using NationalInstruments.Restricted;
using System.Collections.Generic;

namespace Navassa.Periplous.ViewModels
{
	public class NavassaEpistoleChooserViewModel : EpistoleChooserViewModel, IModelSubscriber<NavassaDeviceModel>
	{
		public NavassaEpistoleChooserViewModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, TxPortModel txPort, string parentPrefix) : base(parentPrefix)
		{
			fpgaEpistoles = new List<EpistoleViewModel>();
			internalEpistoles = new List<EpistoleViewModel>();
			IEpistole epistole = new ZeroesEpistole(parentPrefix);
			epistole.AddSubscriber<IEpistole>(this);
			fpgaEpistoles.Add(epistole.ViewModel);

			epistole = new NToneEpistole(txPort, 1, parentPrefix);
			epistole.AddSubscriber<IEpistole>(this);
			fpgaEpistoles.Add(epistole.ViewModel);

			epistole = new NToneEpistole(txPort, 2, parentPrefix);
			epistole.AddSubscriber<IEpistole>(this);
			fpgaEpistoles.Add(epistole.ViewModel);

			epistole = new FileUploadEpistole(plugin.UserSettings, txPort, parentPrefix);
			epistole.AddSubscriber<IEpistole>(this);
			fpgaEpistoles.Add(epistole.ViewModel);

			epistole = new NavassaInternalToneEpistole(txPort, parentPrefix);
			epistole.AddSubscriber<IEpistole>(this);
			internalEpistoles.Add(epistole.ViewModel);

			deviceModel.AddSubscriber(this);
		}

		/// <summary>
		/// Both lists are built once and reused on every switch, so each source object keeps its
		/// own settings.
		/// </summary>
		private List<EpistoleViewModel> fpgaEpistoles = null, internalEpistoles = null;

		public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
		{
			if (nameof(model.DataSource) == propertyName)
			{
				// Selecting the first entry needs one of the two handled data sources, since any
				// other value leaves the list empty.
				Epistoles.Clear();
				switch (model.DataSource)
				{
					case DataSources.ThroughFpga:
						Epistoles.AddRange(fpgaEpistoles);
						break;
					case DataSources.InternalTone:
						Epistoles.AddRange(internalEpistoles);
						break;
				}
				SelectedEpistole = Epistoles[0].Object;
			}
		}
	}
}
