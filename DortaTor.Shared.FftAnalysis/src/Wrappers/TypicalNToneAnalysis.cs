/*
 * The plain concrete N-tone analysis. It adds no members and fixes the self type argument so that
 * providers and calculators can be typed against this class. Unlike the multiple-Nyquist variant,
 * it takes no DAC settings.
 */
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Wrappers
{
    /// <summary>
    /// Naming itself as the generic argument makes the base class's `this as T` casts succeed.
    /// </summary>
    public class TypicalNToneAnalysis : NToneFFTAnalysis<TypicalNToneAnalysis>
    {
        /// <summary>
        /// Every argument is passed to the base constructor in the same order and unchanged, so
        /// this class and the base must declare the same parameter list.
        /// </summary>
        public TypicalNToneAnalysis(
            IFrequencyTransformer frequencyTransformer,
            IAmplitudeSpectrumProvider amplitudeSpectrumProvider,
            ISpectrumIteratorProvider<TypicalNToneAnalysis> spectrumIteratorProvider,
            ISpurAmplitudeCalc spurAmplitudeCalculator,
            ISpurProvider<TypicalNToneAnalysis> spurProvider,
            IPerformanceSpecCalc<IHasSpurs> carrierWaveAmplitudeCalc,
            IFundamentalTonesProvider fundamentalTonesProvider,
            ILargestSpurCalc<TypicalNToneAnalysis> largestSpurAmplitudeCalc,
            IPerformanceSpecCalc<TypicalNToneAnalysis> thdCalc,
            IPerformanceSpecCalc<TypicalNToneAnalysis> inconstantErrorCalc,
            INoiseFloorCalc<TypicalNToneAnalysis> noiseFloorCalc,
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
            spurProvider,
            carrierWaveAmplitudeCalc,
            fundamentalTonesProvider,
            largestSpurAmplitudeCalc,
            thdCalc,
            inconstantErrorCalc,
            noiseFloorCalc,
            fullScaleAmplitude,
            sampleRate,
            isSampleDataComplex,
            isComplexToReal,
            spectrumSymmetry,
            subtractNoiseFromSpurAmplitude
        ) {}
    }
}
