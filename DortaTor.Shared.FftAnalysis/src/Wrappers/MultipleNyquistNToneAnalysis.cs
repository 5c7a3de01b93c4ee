/*
 * An N-tone analysis that also records how many Nyquist zones the data spans. The zone count is
 * taken from DAC settings and is read by providers such as `DACHarmonicBandProvider` through
 * `IHasMultipleNyquistZones`.
 */
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Wrappers
{
    public class MultipleNyquistNToneAnalysis : NToneFFTAnalysis<MultipleNyquistNToneAnalysis>, IHasMultipleNyquistZones
    {
        public int NyquistZones { get; }

        /// <summary>
        /// Every argument except the two DAC settings is forwarded to the base class unchanged.
        /// </summary>
        public MultipleNyquistNToneAnalysis(
            IFrequencyTransformer frequencyTransformer,
            IAmplitudeSpectrumProvider amplitudeSpectrumProvider,
            ISpectrumIteratorProvider<MultipleNyquistNToneAnalysis> spectrumIteratorProvider,
            ISpurAmplitudeCalc spurAmplitudeCalculator,
            ISpurProvider<MultipleNyquistNToneAnalysis> spurProvider,
            IPerformanceSpecCalc<IHasSpurs> carrierWaveAmplitudeCalc,
            IFundamentalTonesProvider fundamentalTonesProvider,
            ILargestSpurCalc<MultipleNyquistNToneAnalysis> largestSpurAmplitudeCalc,
            IPerformanceSpecCalc<MultipleNyquistNToneAnalysis> thdCalc,
            IPerformanceSpecCalc<MultipleNyquistNToneAnalysis> inconstantErrorCalc,
            INoiseFloorCalc<MultipleNyquistNToneAnalysis> noiseFloorCalc,
            double fullScaleAmplitude,
            double sampleRate,
            bool isSampleDataComplex,
            bool isComplexToReal, 
            Symmetries spectrumSymmetry,
            bool subtractNoiseFromSpurAmplitude,
            int dacInterpolationFactor,
            int dacOversamplingRatio
        ) : base(frequencyTransformer, amplitudeSpectrumProvider, spectrumIteratorProvider, spurAmplitudeCalculator, spurProvider, carrierWaveAmplitudeCalc, fundamentalTonesProvider, largestSpurAmplitudeCalc, thdCalc, inconstantErrorCalc, noiseFloorCalc, fullScaleAmplitude, sampleRate, isSampleDataComplex, isComplexToReal, spectrumSymmetry, subtractNoiseFromSpurAmplitude)
        {
            // The count is the product of the two settings. For example, oversampling 2 and
            // interpolation 4 give 8 zones. The property is assigned only after the base
            // constructor has finished, so anything that constructor does with this instance sees
            // NyquistZones as 0.
            NyquistZones = dacOversamplingRatio * dacInterpolationFactor;
        }
    }
}
