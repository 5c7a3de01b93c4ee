/*
 * Decides which Tx attenuation control modes the user may pick for a Tx port. It returns one of
 * several fixed option arrays, chosen from the port's signal type and its closed-loop gain control
 * settings.
 */
using System;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
	public class AttenuationControlModeViewModelProvider
	{
		/// <summary>
		/// Each array is a field returned as is, so every call gets the same array object, and
		/// changing an element changes it for later callers.
		/// </summary>
		protected AttenuationControlModeViewModel[] PinAndSpi = new AttenuationControlModeViewModel[]
		{
			new AttenuationControlModeViewModel
			{
				Enum = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_SPI,
				Label = "Manual SPI"
			},
			new AttenuationControlModeViewModel
			{
				Enum = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN,
				Label = "Manual Pin"
			}
		};
		protected AttenuationControlModeViewModel[] PinAfterInit = new AttenuationControlModeViewModel[]
		{
			new AttenuationControlModeViewModel
			{
				Enum = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_PIN,
				Label = "Manual Pin"
			}
		};
		protected AttenuationControlModeViewModel[] ClcgOnly = new AttenuationControlModeViewModel[]
		{
			new AttenuationControlModeViewModel
			{
				Enum = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_CLGC,
				Label = "Closed-Loop Gain Control"
			}
		};
		protected AttenuationControlModeViewModel[] SpiOnly = new AttenuationControlModeViewModel[]
		{
			new AttenuationControlModeViewModel
			{
				Enum = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_SPI,
				Label = "Manual SPI"
			}
		};

		public AttenuationControlModeViewModel[] GetViewModels(TxPortModel txPort)
		{
			// SignalType is cast to IIOInterpreterType, so the comparison is by underlying value.
			// DDC and Tone are checked first, so such a port gets only the SPI option even when
			// CLGC is enabled.
			if (IIOInterpreterType.DDC == (IIOInterpreterType)txPort.SignalType
				|| IIOInterpreterType.Tone == (IIOInterpreterType)txPort.SignalType)
			{
				return SpiOnly;
			}
			// CLGC becomes the only mode when it is enabled at init and its loop is not configured
			// open. In every other case both manual modes are offered.
			if (txPort.DpdInit.ClgcEnable && !txPort.DpdConfig.ClgcLoopOpen)
			{
				return ClcgOnly;
			}
			return PinAndSpi;
		}
	}
}
