/*
 * Represents spurs found in an FFT spectrum. AmplitudelessSpur holds a frequency, a center bin, a
 * left/right bin cone computed by the analysis wrapper, a label and a type. Spur adds a raw
 * amplitude and a dBFS amplitude taken from the wrapper. SpurWithDBc also converts that raw
 * amplitude to dBc. Spur.Build picks SpurWithDBc whenever the wrapper implements
 * IHasKnownCarrierWave.
 */
using System;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.Analysis.Structs
{
    public class AmplitudelessSpur : ISpur
    {
        public double Frequency { get; }
        public int CenterBin { get; }
        public int LeftBin { get; }
        public int RightBin { get; }
        public string Label { get; }
        public SpurTypes Type { get; }

        public AmplitudelessSpur(IFFTAnalysisWrapper fftAnalysis, double frequency, string label, SpurTypes type)
        {
            Frequency = frequency;
            // The bin location from FrequencyToBinLocation is passed with AmplitudeSpectrumLength
            // through SpectralAnalysis.ArrayWrap before being stored.
            CenterBin = SpectralAnalysis.ArrayWrap(fftAnalysis.FrequencyToBinLocation(frequency), fftAnalysis.AmplitudeSpectrumLength);
            Label = label;
            Type = type;

            // Receives this, so CenterBin, Frequency, Label and Type must be assigned before this
            // call.
            fftAnalysis.CalculateSpurAmplitudeCone(this, out var leftBin, out var rightBin);
            LeftBin = leftBin;
            RightBin = rightBin;
        }

        public AmplitudelessSpur(IFFTAnalysisWrapper fftAnalysis, int centerBin, string label, SpurTypes type)
        {
            Frequency = fftAnalysis.BinLocationToFrequency(centerBin);
            CenterBin = centerBin;
            Label = label;
            Type = type;

            fftAnalysis.CalculateSpurAmplitudeCone(this, out var leftBin, out var rightBin);
            LeftBin = leftBin;
            RightBin = rightBin;
        }

        /// <summary>
        /// Copies every field from previous without consulting any analysis wrapper.
        /// </summary>
        public AmplitudelessSpur(ISpur previous)
        {
            Frequency = previous.Frequency;
            CenterBin = previous.CenterBin;
            LeftBin = previous.LeftBin;
            RightBin = previous.RightBin;
            Label = previous.Label;
            Type = previous.Type;
        }

        public override bool Equals(object obj)
        {
            // Frequency is not compared, so two spurs on the same bins with the same type and
            // label are equal even if their frequencies differ.
            if (obj is ISpur other) return CenterBin == other.CenterBin && LeftBin == other.LeftBin && RightBin == other.RightBin && Type == other.Type && Label == other.Label;
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Equal spurs always share CenterBin, which keeps this hash consistent with Equals.
            return CenterBin;
        }
    }

    public class Spur : AmplitudelessSpur, ISpurWithAmplitude
    {
        public double AmplitudeRaw { get; }
        public double AmplitudeDBFS { get; }

        public Spur(ISpur previous, IFFTAnalysisWrapper fftAnalysis) : base(previous)
        {
            // Amplitude is computed from previous, whose bins this object has just copied.
            AmplitudeRaw = fftAnalysis.CalculateSpurAmplitude(previous);
            AmplitudeDBFS = fftAnalysis.ConvertRawAmplitudeToDBFS(AmplitudeRaw);
        }

        public Spur(IFFTAnalysisWrapper fftAnalysis, double frequency, string label, SpurTypes type) : base(fftAnalysis,
            frequency, label, type)
        {
            // Runs after the base constructor, so the bins that CalculateSpurAmplitude reads are
            // already set.
            AmplitudeRaw = fftAnalysis.CalculateSpurAmplitude(this);
            AmplitudeDBFS = fftAnalysis.ConvertRawAmplitudeToDBFS(AmplitudeRaw);
        }

    public static Spur Build(ISpur previous, IFFTAnalysisWrapper fftAnalysis)
        {
            if (fftAnalysis is IHasKnownCarrierWave hasKnownCarrier)
                return new SpurWithDBc(previous, hasKnownCarrier);

            return new Spur(previous, fftAnalysis);
        }

        public override string ToString()
        {
            // Frequency is shown in whole MHz. For example, 2.4e9 Hz prints as 2400MHz.
            return Label + "  " + Math.Round(Frequency / 1e6) + "MHz at " + CenterBin + ",  " + AmplitudeDBFS;
        }
    }

    public class SpurWithDBc : Spur
    {
        public double AmplitudeDBc { get; }

        public SpurWithDBc(ISpur previous, IHasKnownCarrierWave fftAnalysis) : base(previous, (IFFTAnalysisWrapper)fftAnalysis)
        {
            // AmplitudeRaw is already set by the Spur constructor, which runs before this body.
            AmplitudeDBc = fftAnalysis.ConvertRawAmplitudeToDBc(AmplitudeRaw);
        }
    }
}
