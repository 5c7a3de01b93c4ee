/*
 * Holds the fixed Rx gain control mode choices, each device enum value paired with a display
 * label, in the order automatic, pin, SPI.
 */
using System;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
	public class GainControlModeViewModelProvider
	{
		/// <summary>
		/// This is a public, writable field, so every reader of this provider shares and can change
		/// the same array.
		/// </summary>
		public GainControlModeViewModel[] ViewModels = new GainControlModeViewModel[]
		{
			new GainControlModeViewModel
			{
				Enum = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_AUTO,
				Label = "Automatic"
			},
			new GainControlModeViewModel
			{
				Enum = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_PIN,
				Label = "Manual Pin"
			},
			new GainControlModeViewModel
			{
				Enum = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI,
				Label = "Manual SPI"
			}
		};
	}
}
