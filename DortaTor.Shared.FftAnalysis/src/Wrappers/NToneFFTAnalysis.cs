/*
 * The shared base for analyses with known fundamental tones. It fetches the tones once at
 * construction and then hands its work to three helpers: one for spurs and THD, one for the
 * carrier, largest spur and inconstant error, and one for noise. The many metrics are thin
 * conversions of those helpers' raw values into dBc or dBFS, and many are simple negations of one
 * another. `T` must be the concrete subclass itself, because `this as T` is passed to every
 * provider and helper.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Mixins;
using System;
using System.Collections.Generic;

namespace DortaTor.Shared.FftAnalysis.Wrappers
{
    public abstract class NToneFFTAnalysis<T> : CoreFFTAnalysis<T>, IHasSpurs, IHasKnownCarrierWave, IHasNoiseConcept where T : NToneFFTAnalysis<T>
    {
        /// <summary>
        /// A copy is returned, so callers cannot change the stored tones. Reading the tones before
        /// they are assigned throws.
        /// </summary>
        public double[] UntransformedFundamentalTones
        {
            get => untransformedFundamentalTones != null
                ? untransformedFundamentalTones.Clone() as double[]
                : throw new InvalidOperationException("Getter was called on Untransformed Fundamental Tones without assigning a value first.");
        }

        protected double[] untransformedFundamentalTones { get; set; }

        private HasExcludeBandsAnalyzer<T> EBAnalyzer { get; }

        private HasKnownCarrierWaveAnalyzer<T> CWAnalyzer { get; }

        private HasNoiseConceptAnalyzer<T> NoiseAnalyzer { get; }

        public NToneFFTAnalysis(
            IFrequencyTransformer frequencyTransformer,
            IAmplitudeSpectrumProvider amplitudeSpectrumProvider,
            ISpectrumIteratorProvider<T> spectrumIteratorProvider,
            ISpurAmplitudeCalc spurAmplitudeCalculator,
            ISpurProvider<T> spurProvider,
            IPerformanceSpecCalc<IHasSpurs> carrierWaveAmplitudeCalc,
            IFundamentalTonesProvider fundamentalTonesProvider,
            ILargestSpurCalc<T> largestSpurAmplitudeCalc,
            IPerformanceSpecCalc<T> thdCalc,
            IPerformanceSpecCalc<T> inconstantErrorCalc,
            INoiseFloorCalc<T> noiseFloorCalc,
            double fullScaleAmplitude,
            double sampleRate,
            bool isSampleDataComplex,
            bool isComplexToReal,
            Symmetries spectrumSymmetry,
            bool subtractNoiseFromSpurAmplitude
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
            // The tones are fetched before the helpers are built, and the provider receives the
            // partly built instance. HarmonicSpurProvider reads `UntransformedFundamentalTones`,
            // which throws until this assignment has happened.
            untransformedFundamentalTones = fundamentalTonesProvider.GetFundamentalTones(this as T);
            EBAnalyzer = new HasExcludeBandsAnalyzer<T>(this as T, spurProvider, carrierWaveAmplitudeCalc, thdCalc);
            CWAnalyzer = new HasKnownCarrierWaveAnalyzer<T>(this as T, largestSpurAmplitudeCalc, inconstantErrorCalc);
            NoiseAnalyzer = new HasNoiseConceptAnalyzer<T>(this as T, noiseFloorCalc);
            SubtractNoiseFromSpurAmplitude = subtractNoiseFromSpurAmplitude;
        }

        public double ConvertRawAmplitudeToDBc(double rawAmplitude) => CWAnalyzer.ConvertRawAmplitudeToDBc(rawAmplitude);

        public double GetNoiseFloorAtBin(uint binLocation) => NoiseAnalyzer.GetNoiseFloorAtBin(binLocation);

        public double CarrierWaveAmplitudeRaw => EBAnalyzer.CarrierWaveAmplitudeRaw;
        
        public double CarrierWaveAmplitudeDBFS => ConvertRawAmplitudeToDBFS(CarrierWaveAmplitudeRaw);
        
        public ISpur[] SpursWithoutAmplitudes => EBAnalyzer.SpursWithoutAmplitudes;
        
        public ISpur[] Spurs => EBAnalyzer.Spurs;
        
        public ISpur[] Fundamentals => EBAnalyzer.Fundamentals;
        
        public double TotalNoiseAmplitudeRaw => NoiseAnalyzer.TotalNoiseAmplitudeRaw;
        
        public double TotalNoiseAmplitudeDBc => ConvertRawAmplitudeToDBc(TotalNoiseAmplitudeRaw);
        
        public double TotalNoiseAmplitudeDBFS => ConvertRawAmplitudeToDBFS(TotalNoiseAmplitudeRaw);
        
        /// <summary>
        /// Bin 0 is passed as the argument, and the result is taken as the average noise per bin.
        /// </summary>
        public double AvgBinNoise => GetNoiseFloorAtBin(0);
        
        public double NoiseSpectralDensity => NoiseAnalyzer.NoiseSpectralDensity;

        /// <summary>
        /// Alias of `NoiseSpectralDensity`.
        /// </summary>
        public double NSD => NoiseSpectralDensity;

        public Spur LargestSpur => CWAnalyzer.LargestSpur;

        public double LargestSpurAmplitudeRaw => LargestSpur.AmplitudeRaw;
        
        public double LargestSpurAmplitudeDBc => ConvertRawAmplitudeToDBc(LargestSpurAmplitudeRaw);

        public Spur WorstOther => EBAnalyzer.WorstOther;

        /// <summary>
        /// Uses the worst-other spur's raw amplitude, converted against the carrier.
        /// </summary>
        public double WorstOtherAmplitudeDBc => ConvertRawAmplitudeToDBc(WorstOther.AmplitudeRaw);

        public double InconstantErrorRaw => CWAnalyzer.InconstantErrorRaw;

        public double InconstantErrorDBc => ConvertRawAmplitudeToDBc(InconstantErrorRaw);

        /// <summary>
        /// A noise level of -70 dBFS gives an SNRFS of 70.
        /// </summary>
        public double SNRFS => -TotalNoiseAmplitudeDBFS;

        /// <summary>
        /// Alias of `SNRFS`.
        /// </summary>
        public double DynamicRange => SNRFS;

        /// <summary>
        /// A largest spur at -80 dBc gives an SFDR of 80.
        /// </summary>
        public double SFDR => -LargestSpurAmplitudeDBc;

        public double SINAD => -InconstantErrorDBc;

        /// <summary>
        /// Standard ENOB formula. A SINAD of 62 dB gives (62 - 1.76) / 6.02 ≈ 10.0 bits.
        /// </summary>
        public double ENOB => (SINAD - 1.76) / 6.02;
        
        public double SNR => -TotalNoiseAmplitudeDBc;

        /// <summary>
        /// The same raw THD value is converted against full scale here and against the carrier in
        /// `THDdBc`.
        /// </summary>
        public double THDdBFS => ConvertRawAmplitudeToDBFS(EBAnalyzer.THD);
        
        public double THDdBc => ConvertRawAmplitudeToDBc(EBAnalyzer.THD);

        /// <summary>
        /// The provider receives the concrete `T`, so a provider that is generic over the subclass
        /// can read its extra members.
        /// </summary>
        protected override IEnumerable<int> GetSpectrumIterator() => SpectrumIteratorProvider.GetSpectrumIterator(this as T);

        protected override double GetSpectralLengthInHertz() => SpectrumIteratorProvider.GetSpectralLengthInHertz(this as T);

        /// <summary>
        /// Spur amplitude goes through the noise helper rather than straight to the amplitude
        /// calculator.
        /// </summary>
        public override double CalculateSpurAmplitude(ISpur spur) => NoiseAnalyzer.CalculateSpurAmplitude(spur);

        public override void CalculateSpurAmplitudeCone(ISpur spur, out int leftBin, out int rightBin) =>
            SpurAmplitudeCalc.AmplitudeCone(this as T, spur, out leftBin, out rightBin);
    }
}
