/*
 * Models the device's internal Tx tone as a selectable waveform source. Frequency and amplitude
 * live directly in an enabled tone-generation struct. The constructor sets a label, a default of
 * 1000 Hz and a short-form editor bound to the port's view model.
 */
using System;
using System.Windows.Forms;
using DortaTor.Argo.Models.Epistole;
using DortaTor.Argo.ViewModels.Epistole;
using DortaTor.Argo.Utilities;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.UserControls.Epistole;

namespace Navassa.Periplous.ViewModels
{
	public class NavassaInternalToneEpistole : AbstractEpistoleModel<Periplous.ViewModels.NavassaInternalToneEpistole>
	{
		public NavassaInternalToneEpistole(TxPortModel portModel, String parentPrefix) : base(parentPrefix + ".InternalTone")
		{
			ViewModel = new EpistoleViewModel()
			{
				Label = "Internal Tone",
				Object = this
			};
			// Struct must exist before Frequency_Hz is assigned, because the setter writes into
			// it.
			Struct = new adrv9001_TxInternalToneGeneration_t();
			Struct.enable = true;
			Frequency_Hz = 1000;
			ShortFormEditor = new NavassaToneShortFormEditor();
			(ShortFormEditor as NavassaToneShortFormEditor).SetModel(portModel.ViewModel, this);

		}

		/// <summary>
		/// The property is getter-only, but Frequency_Hz and Amplitude_dB write this one object's
		/// fields in place.
		/// </summary>
		public adrv9001_TxInternalToneGeneration_t Struct { get; }

		public int Frequency_Hz
		{
			get
			{
				return Struct.frequency_Hz;
			}
			set
			{
				// A notification fires only when the value actually differs.
				if (Struct.frequency_Hz != value)
				{
					Struct.frequency_Hz = value;
					PropertyChanged(nameof(Frequency_Hz));
				}
			}
		}

		public adrv9001_TxInternalToneAmplitude_e	Amplitude_dB
		{
			get
			{
				return Struct.amplitude;
			}
			set
			{
				if (Struct.amplitude != value)
				{
					Struct.amplitude = value;
					PropertyChanged(nameof(Amplitude_dB));
				}
			}
		}
	}
}
