using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.Epistole;
using Raldaren.VectorGeneration;
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Argo.ViewModels.Epistole;

namespace DortaTor.Argo.Models.Epistole
{
    public class NToneEpistole : AbstractEpistoleModel<NToneEpistole>, IModelSubscriber<IPortModel>
    {
        public uint NTones { get; }
        private List<CosineWave> tones { get; }

        private IPortModel portModel { get; set; }

        public NToneEpistole(IPortModel portModel, uint _nTones, string parentPrefix)
            : base(parentPrefix)
        {
            NTones = _nTones;
            this.portModel = portModel;
            tones = new List<CosineWave>();

            string textLabel = string.Empty;

            // Labels are spelled out for one to four tones; higher counts fall back to the number,
            // e.g. 5 gives "5 Tones".
            switch(NTones)
            {
                case 1:
                    textLabel = "Single Tone";
                    break;
                case 2:
                    textLabel = "Two Tones";
                    break;
                case 3:
                    textLabel = "Three Tones";
                    break;
                case 4:
                    textLabel = "Four Tones";
                    break;
                default:
                    textLabel = NTones.ToString() + " Tones";
                    break;
            }

            ViewModel = new EpistoleViewModel()
            {
                Label = textLabel,
                Object = this
            };

            // Amplitude drops 6 dB per added tone, e.g. 3 tones give -1 - 12 = -13 dBFS each;
            // frequencies start at 3 Hz and step by 1 Hz.
            for (int i = 0; i < _nTones; i++)
            {
                tones.Add(new CosineWave()
                {
                    AmplitudeDBFS = -1.0 - 6 * (_nTones - 1),
                    FrequencyHz = 3 + i
                });
            }

            // The editor receives the same list, so its edits change the tones used by
            // ComputeInterleavedData.
            ShortFormEditor = new NToneEpistoleShortFormEditor(tones);

            (ShortFormEditor as NToneEpistoleShortFormEditor).SetModel(portModel, this);

            // Subscribing last means port changes recompute data only after the editor is in
            // place.
            portModel.AddSubscriber(this);
        }

        public void ComputeInterleavedData()
        {
            // We can assume this user control yields a sample rate we could start with.
            ulong initialSampleRate = Math.Max(1024ul, portModel.SampleRate_Hz);
            // Work with what we have and produce the reported buffer length required to satisfy tones.
            ulong initialBufferLength = (ShortFormEditor as NToneEpistoleShortFormEditor).MaxBufferLength;
            // The optimum buffer may not work out yet.
            bool isConverged = false;

            // Start with the given frequencies and the initial buffer length.
            // Prime factor the resolutions. Once an initial sample rate satisfies all factors we're done.
            List<decimal> frequencies = tones.Where(x => false == double.IsNaN(x.FrequencyHz)).Select(x => (decimal)x.FrequencyHz).ToList();
            // Add this arbitrary resolution so that low frequencies are better accomodated.
            frequencies.Add((decimal)initialSampleRate / 64);
            // Start with the maximal sample rate indicated in a control only recently initialized (which may require alteration).
            // Use a semi-arbitrary precision to get this started. It will just converge eventually.
            // Determine if we're done. If we're not diverting from the initial sample rate is permissible in steps of 1024.
            ulong bufferLength = StaticMath.OptimumBufferLength(1024ul, initialBufferLength, initialSampleRate, ref isConverged, frequencies.ToArray());
            // Use this nice fat buffer length and construct each waveform of interest.
            // Pass in however many tones we generated, and the necessary Zero/Smearing/Exterior bits.

            // The signal builder ignores amplitudes that are zero.
            // We never want to smear, we never want epistoles on the exterior.
            SignalBuilder builder = new SignalBuilder();
            builder.SetIsComplex(portModel.IsComplex);
            builder.SetSampleRateHz(initialSampleRate);
            builder.SetCoherency(SignalCoherency.STRICTLY_COHERENT);
            tones.ForEach(x => builder.AddSignalGenerator(x));
            bool injectedError = false; // don't as this is never an error signal
            // Buffer length and precision are cast to uint, so values above uint.MaxValue are
            // truncated.
            DigitalSignal tonesEpistole = builder.BuildDigitalSignal((uint)bufferLength, (uint)portModel.Precision, out injectedError);
            InterleavedData = tonesEpistole.Samples.ToList();
        }

        public void NotifyPropertyChanged(IPortModel model, string propertyName)
        {
            if (
                propertyName == nameof(IPortModel.IsComplex) ||
                propertyName == nameof(IPortModel.SampleRate_Hz) ||
                propertyName == nameof(IPortModel.Precision)
                )
            {
                // Only changes to complex mode, sample rate or precision rebuild the waveform.
                ComputeInterleavedData();
            }
        }
    }
}
