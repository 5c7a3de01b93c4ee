/*
 * An analysis with no fundamentals or spur list that reports only noise and the largest spur.
 * Noise queries go through a noise helper built around this instance, and the largest spur comes
 * from an injected calculator. Metrics are converted only to dBFS, because no carrier is defined.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Mixins;
using System.Collections.Generic;

namespace DortaTor.Shared.FftAnalysis.Wrappers
{
    public class NoiseOnlyAnalysis : CoreFFTAnalysis<NoiseOnlyAnalysis>, IHasNoiseConcept
    {
        /// <summary>
        /// Holds the noise helper, which is built once in the constructor and handles noise figures
        /// and spur amplitudes.
        /// </summary>
        private readonly HasNoiseConceptAnalyzer<NoiseOnlyAnalysis> _noiseAnalyzer;
        /// <summary>
        /// Holds the largest-spur calculator, which is called on each read of `LargestSpur`.
        /// </summary>
        private readonly ILargestSpurCalc<NoiseOnlyAnalysis> _largestSpurCalc;

        public NoiseOnlyAnalysis(
            IFrequencyTransformer frequencyTransformer,
            IAmplitudeSpectrumProvider amplitudeSpectrumProvider,
            ISpectrumIteratorProvider<NoiseOnlyAnalysis> spectrumIteratorProvider,
            ISpurAmplitudeCalc spurAmplitudeCalculator,
            ILargestSpurCalc<NoiseOnlyAnalysis> largestSpurCalc,
            INoiseFloorCalc<NoiseOnlyAnalysis> noiseFloorCalc,
            double fullScaleAmplitude,
            double sampleRate,
            bool isSampleDataComplex,
            bool isComplexToReal,
            Symmetries spectrumSymmetry
        ) : base(
            frequencyTransformer,
            amplitudeSpectrumProvider,
            spectrumIteratorProvider,
            spurAmplitudeCalculator,
            fullScaleAmplitude,
            sampleRate,
            isSampleDataComplex,
            isComplexToReal,
            spectrumSymmetry
        ) {
            // The helper receives this instance before the constructor finishes.
            _noiseAnalyzer = new HasNoiseConceptAnalyzer<NoiseOnlyAnalysis>(this, noiseFloorCalc);
            _largestSpurCalc = largestSpurCalc;
        }

        public double GetNoiseFloorAtBin(uint binLocation) => _noiseAnalyzer.GetNoiseFloorAtBin(binLocation);

        public double TotalNoiseAmplitudeRaw => _noiseAnalyzer.TotalNoiseAmplitudeRaw;
        
        public double TotalNoiseAmplitudeDBFS => ConvertRawAmplitudeToDBFS(TotalNoiseAmplitudeRaw);
        
        /// <summary>
        /// Bin 0 is passed as the argument, and the result is taken as the average noise per bin.
        /// </summary>
        public double AvgBinNoise => GetNoiseFloorAtBin(0);
        
        public double NoiseSpectralDensity => _noiseAnalyzer.NoiseSpectralDensity;

        /// <summary>
        /// Alias of `NoiseSpectralDensity`.
        /// </summary>
        public double NSD => NoiseSpectralDensity;

        /// <summary>
        /// This is recomputed on every access, so `LargestSpurAmplitudeRaw` and
        /// `LargestSpurAmplitudeDBFS` each trigger a fresh calculation.
        /// </summary>
        public Spur LargestSpur => _largestSpurCalc.Calculate(this);

        public double LargestSpurAmplitudeRaw => LargestSpur.AmplitudeRaw;

        public double LargestSpurAmplitudeDBFS => ConvertRawAmplitudeToDBFS(LargestSpurAmplitudeRaw);

        /// <summary>
        /// Noise at -70 dBFS gives an SNRFS of 70.
        /// </summary>
        public double SNRFS => -TotalNoiseAmplitudeDBFS;
        
        /// <summary>
        /// The class is its own type argument, so no cast is needed when passing itself to the
        /// provider.
        /// </summary>
        protected override IEnumerable<int> GetSpectrumIterator() => SpectrumIteratorProvider.GetSpectrumIterator(this);
        
        protected override double GetSpectralLengthInHertz() => SpectrumIteratorProvider.GetSpectralLengthInHertz(this);
        
        /// <summary>
        /// Spur amplitude goes through the noise helper rather than straight to the amplitude
        /// calculator.
        /// </summary>
        public override double CalculateSpurAmplitude(ISpur spur) => _noiseAnalyzer.CalculateSpurAmplitude(spur);

        public override void CalculateSpurAmplitudeCone(ISpur spur, out int leftBin, out int rightBin) =>
            SpurAmplitudeCalc.AmplitudeCone(this, spur, out leftBin, out rightBin);
    }
}
