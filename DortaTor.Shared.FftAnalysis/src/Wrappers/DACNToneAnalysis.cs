/*
 * Extends the multiple-Nyquist N-tone analysis so it also reports metrics for the first Nyquist
 * zone alone. The constructor first builds the full analysis through the base class. It then
 * creates a second, inner MultipleNyquistNToneAnalysis that shares every strategy, the amplitude
 * spectrum provider and all settings, differing only in a spectrum iterator bounded by the
 * oversampling ratio. The FirstNyquist properties read their values from that inner analysis,
 * while everything else comes from the outer one.
 */
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Strategies;

namespace DortaTor.Shared.FftAnalysis.Wrappers
{
    public class DACNToneAnalysis : MultipleNyquistNToneAnalysis
    {
        /// <summary>
        /// This override is set to false in the constructor whatever the sample data is, so Alias
        /// takes its two-sided branch for this instance.
        /// </summary>
        public override bool IsHalfSpectrum { get; }
        protected MultipleNyquistNToneAnalysis firstNyquist { get; }

        public DACNToneAnalysis(IFrequencyTransformer frequencyTransformer, IAmplitudeSpectrumProvider amplitudeSpectrumProvider,
                                ISpectrumIteratorProvider<MultipleNyquistNToneAnalysis> spectrumIteratorProvider, ISpurAmplitudeCalc spurAmplitudeCalculator,
                                ISpurProvider<MultipleNyquistNToneAnalysis> spurProvider, IPerformanceSpecCalc<IHasSpurs> carrierWaveAmplitudeCalc,
                                IFundamentalTonesProvider fundamentalTonesProvider, ILargestSpurCalc<MultipleNyquistNToneAnalysis> largestSpurAmplitudeCalc,
                                IPerformanceSpecCalc<MultipleNyquistNToneAnalysis> thdCalc, IPerformanceSpecCalc<MultipleNyquistNToneAnalysis> inconstantErrorCalc, INoiseFloorCalc<MultipleNyquistNToneAnalysis> noiseFloorCalc,
                                double fullScaleAmplitude, double sampleRate, bool isSampleDataComplex, bool isComplexToReal, Symmetries spectrumSymmetry, bool subtractNoiseFromSpurAmplitude,
                                int dacInterpolationFactor, int dacOversamplingRatio):
            base(frequencyTransformer, amplitudeSpectrumProvider, spectrumIteratorProvider, spurAmplitudeCalculator, spurProvider, carrierWaveAmplitudeCalc,
                 fundamentalTonesProvider, largestSpurAmplitudeCalc, thdCalc, inconstantErrorCalc, noiseFloorCalc, fullScaleAmplitude, sampleRate, isSampleDataComplex, isComplexToReal,
                 spectrumSymmetry, subtractNoiseFromSpurAmplitude, dacInterpolationFactor, dacOversamplingRatio)
        {
            // This reassigns only the local parameter, after the base constructor has already
            // received the original iterator provider. The narrowed range therefore applies only
            // to the inner analysis. For example, an oversampling ratio of 4 gives bounds 0 and
            // 0.25; a ratio of 0 gives positive infinity, because the division is floating-point.
            spectrumIteratorProvider = new ContiguousSpectrumIteratorProvider<MultipleNyquistNToneAnalysis>(0, 1.0/dacOversamplingRatio);
            IsHalfSpectrum = false;

            // The inner analysis receives the same strategy instances as the outer one, so any
            // state those strategies keep is shared between the two.
            firstNyquist = new MultipleNyquistNToneAnalysis(frequencyTransformer, amplitudeSpectrumProvider, 
                                                            spectrumIteratorProvider, spurAmplitudeCalculator, spurProvider, carrierWaveAmplitudeCalc,
                                                            fundamentalTonesProvider, largestSpurAmplitudeCalc,
                                                            thdCalc, inconstantErrorCalc, noiseFloorCalc, fullScaleAmplitude, sampleRate, isSampleDataComplex, isComplexToReal,
                                                            spectrumSymmetry, subtractNoiseFromSpurAmplitude,
                                                            dacInterpolationFactor, dacOversamplingRatio);
        }

        /// <summary>
        /// Each of these properties reads the matching value from the inner analysis, restricted to
        /// the first-zone iterator.
        /// </summary>
        public double FirstNyquistSFDR { get { return firstNyquist.SFDR; } }
        public double FirstNyquistSINAD { get { return firstNyquist.SINAD; } }
        public double FirstNyquistSNR { get { return firstNyquist.SNR; } }
        public double FirstNyquistNSD { get { return firstNyquist.NoiseSpectralDensity; } }
    }
}
