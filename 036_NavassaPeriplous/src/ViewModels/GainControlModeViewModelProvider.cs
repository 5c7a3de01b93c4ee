using System;
using DortaTor.Adrv9001.ProfileGen;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
	/// <summary>
	/// Supplies the fixed list of Rx gain control modes offered for selection; the order of the
	/// array is the order shown.
	/// </summary>
	public class GainControlModeViewModelProvider
	{
		public GainControlModeViewModel[] ViewModels = new GainControlModeViewModel[]
		{
			new GainControlModeViewModel
			{
				Enum = adrv9001_RxGainControlMode_e.automaticAgc,
				Label = "Automatic"
			},
			new GainControlModeViewModel
			{
				Enum = adrv9001_RxGainControlMode_e.manualModePin,
				Label = "Manual Pin"
			},
			new GainControlModeViewModel
			{
				Enum = adrv9001_RxGainControlMode_e.manualModeSpi,
				Label = "Manual SPI"
			}
		};
	}
}
