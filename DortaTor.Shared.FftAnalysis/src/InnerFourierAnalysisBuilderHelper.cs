/*
 * Turns the settings gathered on the inherited FourierAnalysisBuilder fields into one of three
 * analysis wrappers: noise-only, ordinary N-tone, or DAC N-tone. Build first settles the shared
 * pieces: the amplitude spectrum source, its windowing and scaling options, and the frequency
 * transformer. It then picks the wrapper kind from the tone count and the DAC factors, and hands
 * off to a private method for that kind. Each private method fills in any strategy still null with
 * a default typed for its wrapper, then passes everything to that wrapper's constructor. Every
 * default is written back into the builder's own fields, so it stays set for any later Build call.
 */
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Singletons;
using DortaTor.Shared.FftAnalysis.Strategies;
using DortaTor.Shared.FftAnalysis.Strategies.AmplitudeSpectrumProviders;
using DortaTor.Shared.FftAnalysis.Strategies.FundamentalToneProviders;
using DortaTor.Shared.FftAnalysis.Strategies.LargestSpurCalcs;
using DortaTor.Shared.FftAnalysis.Strategies.NoiseFloorCalcs;
using DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs;
using DortaTor.Shared.FftAnalysis.Wrappers;
using System;

namespace DortaTor.Shared.FftAnalysis
{
    public sealed class InnerFourierAnalysisBuilderHelper : FourierAnalysisBuilder
    {
        public InnerFourierAnalysisBuilderHelper()
        {
        }

        /// <summary>
        /// The order is fixed: the input checks and the amplitude provider come before the
        /// noise-only early return, so all three wrapper kinds get a configured provider. The tone
        /// and carrier-wave defaults come after that return, because a noise-only analysis uses
        /// neither.
        /// </summary>
        public override IFFTAnalysisWrapper Build()
        {
            // The combined offset is postMix, plus a quarter of the sample rate for
            // complex-to-real data. For example, postMix 10 and sampleRate 100 give 10 + 25 = 35.
            // This value only feeds the default transformer below, so it has no effect when a
            // frequencyTransformer was already set.
            double totalSpectrumMultiplier = postMix;
            if (isComplexToReal)
                totalSpectrumMultiplier += sampleRate / 4;

            // Time-domain data that is present but no longer marked clean has already been used by
            // an earlier Build. New samples must be supplied before building again.
            if (timeDomainData != null && !areTimeDomainDataClean)
            {
                throw new InvalidOperationException("Build method was called a second time without providing new sample data.");
            }

            // A provider set explicitly on the builder takes precedence. Otherwise a ready
            // amplitude spectrum is preferred over time-domain data, and having neither is an
            // error.
            if (amplitudeSpectrumProvider == null)
            {
                if (amplitudeSpectrum != null)
                    amplitudeSpectrumProvider = new TrivialAmplitudeSpectrumProvider(amplitudeSpectrum);
                else if (timeDomainData != null)
                {
                    // The only difference between the two branches is the last argument, which is
                    // the phase flag, so phase-capable output depends on isPhaseInfoProvided.
                    if (isPhaseInfoProvided)
                        amplitudeSpectrumProvider = new FFTWAmplitudeSpectrumProvider(timeDomainData, bufferProvider, true);
                    else
                        amplitudeSpectrumProvider = new FFTWAmplitudeSpectrumProvider(timeDomainData, bufferProvider, false);
                }
                else
                {
                    throw new InvalidOperationException("Neither time domain data nor amplitude spectrum data were provided.");
                }
            }

            // An averaging provider set directly on the builder still gets the builder's buffer
            // provider, the same one used to construct an FFTW provider.
            if (amplitudeSpectrumProvider is AveragingAmplitudeSpectrumProvider)
            {
                ((AveragingAmplitudeSpectrumProvider)amplitudeSpectrumProvider).BufferProvider = bufferProvider;
            }

            // Preservation is turned off only when both the time-domain data and the spectrum are
            // owned. For example, preserveData true with both owned gives false, and with only one
            // owned it gives true.
            amplitudeSpectrumProvider.PreserveData = preserveData && !(timeDomainDataIsOwned && amplitudeSpectrumIsOwned);
            amplitudeSpectrumProvider.WindowingRoutine = windowingRoutine;
            amplitudeSpectrumProvider.UseCgScale = useCgScale;

            // The default transformer applies spectrumMultiplier together with the combined offset
            // computed at the top of Build.
            if (frequencyTransformer == null)
                frequencyTransformer = new MultiplyAndMixFrequencyTransformer(spectrumMultiplier, totalSpectrumMultiplier);

            // This needs both a zero tone count and no explicit tone list. A non-null list, even
            // when nTones is 0, still leads to an N-tone analysis.
            if (nTones == 0 && fundamentalTones == null)
                return BuildNoiseOnly();

            if (fundamentalTonesProvider == null)
            {
                // The enum is consulted only when no tones provider was supplied. Both Fixed and
                // MirrorImage take the fundamentalTones list as it is, while HighestBin takes
                // nTones.
                switch (fundamentalTonesProviderEnum)
                {
                    case FundamentalToneProvidersEnum.FixedFundamentalTones:
                        fundamentalTonesProvider = new FixedFundamentalTonesProvider(fundamentalTones);
                        break;
                    case FundamentalToneProvidersEnum.MirrorImageFundamentalTones:
                        fundamentalTonesProvider = new MirrorImageFundamentalTonesProvider(fundamentalTones);
                        break;
                    case FundamentalToneProvidersEnum.HighestBinFundamentalTones:
                        fundamentalTonesProvider = new HighestBinFundamentalTonesProvider(nTones);
                        break;
                    case FundamentalToneProvidersEnum.Unspecified:
                    default:
                        // For Unspecified or any unlisted value, an explicit tone list wins;
                        // otherwise the nTones strongest components are used.
                        if (fundamentalTones != null)
                            fundamentalTonesProvider = new FixedFundamentalTonesProvider(fundamentalTones);
                        else
                            fundamentalTonesProvider = new HighestAmplitudeFundamentalTonesProvider(nTones);
                        break;
                }
            }

            if (carrierWaveAmplitudeCalc == null)
            {
                // Both SumOfComponentAmplitudes and the default case produce the same N-tone
                // calculator.
                switch (carrierWaveAmplitudeCalculatorType)
                {
                    case CarrierWaveAmplitudeCalculators.GreatestComponentAmplitude:
                        carrierWaveAmplitudeCalc = new GreatestToneCarrierWaveAmplitudeCalc();
                        break;
                    case CarrierWaveAmplitudeCalculators.LeastComponentAmplitude:
                        carrierWaveAmplitudeCalc = new LeastToneCarrierWaveAmplitudeCalc();
                        break;
                    case CarrierWaveAmplitudeCalculators.SumOfComponentAmplitudes:
                        carrierWaveAmplitudeCalc = new NToneCarrierWaveAmplitudeCalc();
                        break;
                    default:
                        carrierWaveAmplitudeCalc = new NToneCarrierWaveAmplitudeCalc();
                        break;
                }
                
            }

            // The DAC path is taken when either the interpolation factor or the oversampling ratio
            // is not 1. For example, interpolation 1 with oversampling 2 builds a DAC analysis.
            if (dacInterpolationFactor == 1 && dacOversamplingRatio == 1)
                return BuildNTone();
            else
                return BuildDACNTone();
        }

        /// <summary>
        /// Every default here is typed on MultipleNyquistNToneAnalysis, and the spur default is the
        /// DAC harmonic-band provider instead of the plain harmonic provider.
        /// </summary>
        private IFFTAnalysisWrapper BuildDACNTone()
        {
            if (spectrumIteratorProvider == null)
                spectrumIteratorProvider = new ContiguousSpectrumIteratorProvider<MultipleNyquistNToneAnalysis>(leftBoundFraction, rightBoundFraction);

            if (spurAmplitudeCalculator == null)
                spurAmplitudeCalculator = new SpectralSpreadingSpurAmplitudeCalc<MultipleNyquistNToneAnalysis>(spectralSpreadingRadius);

            if (spurProvider == null)
                spurProvider = new DACHarmonicBandProvider<MultipleNyquistNToneAnalysis>(maxSpurOrder);

            if (largestSpurCalc == null)
                largestSpurCalc = new HasSpursLargestSpurCalc<MultipleNyquistNToneAnalysis>();

            if (thdCalc == null)
                thdCalc = new BasicTHDCalc<MultipleNyquistNToneAnalysis>();

            if (inconstantErrorCalc == null)
                inconstantErrorCalc = new InconstantErrorCalc<MultipleNyquistNToneAnalysis>();

            if (noiseFloorCalc == null)
                noiseFloorCalc = new AverageBinNoiseFloorCalc<MultipleNyquistNToneAnalysis>();

            // A strategy set on the builder beforehand must implement the interface for
            // MultipleNyquistNToneAnalysis, or the explicit cast throws InvalidCastException. The
            // carrier-wave calculator is cast to the IHasSpurs form.
            return new DACNToneAnalysis(frequencyTransformer, amplitudeSpectrumProvider, 
                                        (ISpectrumIteratorProvider<MultipleNyquistNToneAnalysis>)spectrumIteratorProvider, spurAmplitudeCalculator, (ISpurProvider<MultipleNyquistNToneAnalysis>)spurProvider,
                                        (IPerformanceSpecCalc<IHasSpurs>)carrierWaveAmplitudeCalc, fundamentalTonesProvider, (ILargestSpurCalc<MultipleNyquistNToneAnalysis>)largestSpurCalc,
                                        (IPerformanceSpecCalc<MultipleNyquistNToneAnalysis>)thdCalc, (IPerformanceSpecCalc<MultipleNyquistNToneAnalysis>)inconstantErrorCalc, (INoiseFloorCalc<MultipleNyquistNToneAnalysis>)noiseFloorCalc,
                                        fullScaleAmplitude, sampleRate, isSampleDataComplex, isComplexToReal, spectrumSymmetry, subtractNoiseFromSpurAmplitude,
                                        dacInterpolationFactor, dacOversamplingRatio);
        }

        /// <summary>
        /// Uses the same defaults as the DAC path, but typed on TypicalNToneAnalysis and with
        /// HarmonicSpurProvider for spurs. The DAC factors are not passed on.
        /// </summary>
        private IFFTAnalysisWrapper BuildNTone()
        {
            if (spectrumIteratorProvider == null)
                spectrumIteratorProvider = new ContiguousSpectrumIteratorProvider<TypicalNToneAnalysis>(leftBoundFraction, rightBoundFraction);

            if (spurProvider == null)
                spurProvider = new HarmonicSpurProvider<TypicalNToneAnalysis>(maxSpurOrder);

            if (largestSpurCalc == null)
                largestSpurCalc = new HasSpursLargestSpurCalc<TypicalNToneAnalysis>();

            if (thdCalc == null)
                thdCalc = new BasicTHDCalc<TypicalNToneAnalysis>();

            if (inconstantErrorCalc == null)
                inconstantErrorCalc = new InconstantErrorCalc<TypicalNToneAnalysis>();

            if (noiseFloorCalc == null)
                noiseFloorCalc = new AverageBinNoiseFloorCalc<TypicalNToneAnalysis>();

            if (spurAmplitudeCalculator == null)
                spurAmplitudeCalculator = new SpectralSpreadingSpurAmplitudeCalc<TypicalNToneAnalysis>(spectralSpreadingRadius);

            return new TypicalNToneAnalysis(frequencyTransformer, amplitudeSpectrumProvider,
                                            (ISpectrumIteratorProvider<TypicalNToneAnalysis>)spectrumIteratorProvider, spurAmplitudeCalculator, (ISpurProvider<TypicalNToneAnalysis>)spurProvider,
                                            (IPerformanceSpecCalc<IHasSpurs>)carrierWaveAmplitudeCalc, fundamentalTonesProvider, (ILargestSpurCalc<TypicalNToneAnalysis>)largestSpurCalc,
                                            (IPerformanceSpecCalc<TypicalNToneAnalysis>)thdCalc, (IPerformanceSpecCalc<TypicalNToneAnalysis>)inconstantErrorCalc, (INoiseFloorCalc<TypicalNToneAnalysis>)noiseFloorCalc,
                                            fullScaleAmplitude, sampleRate, isSampleDataComplex, isComplexToReal, spectrumSymmetry, subtractNoiseFromSpurAmplitude);
        }

        /// <summary>
        /// Only the iterator, spur amplitude, largest-spur and noise-floor strategies are needed
        /// here. Any spur provider, THD, inconstant-error or carrier-wave calculator on the builder
        /// is neither defaulted nor passed.
        /// </summary>
        private IFFTAnalysisWrapper BuildNoiseOnly()
        {
            if (spectrumIteratorProvider == null)
                spectrumIteratorProvider = new ContiguousSpectrumIteratorProvider<NoiseOnlyAnalysis>(leftBoundFraction, rightBoundFraction);

            if (spurAmplitudeCalculator == null)
                spurAmplitudeCalculator = new SpectralSpreadingSpurAmplitudeCalc<NoiseOnlyAnalysis>(spectralSpreadingRadius);

            if (largestSpurCalc == null)
                largestSpurCalc = new NoiseOnlyLargestSpurCalc<NoiseOnlyAnalysis>();

            if (noiseFloorCalc == null)
                noiseFloorCalc = new NoiseOnlyCalc<NoiseOnlyAnalysis>();

            return new NoiseOnlyAnalysis(frequencyTransformer, amplitudeSpectrumProvider,
                                        (ISpectrumIteratorProvider<NoiseOnlyAnalysis>)spectrumIteratorProvider, spurAmplitudeCalculator,
                                        (ILargestSpurCalc<NoiseOnlyAnalysis>)largestSpurCalc, (INoiseFloorCalc<NoiseOnlyAnalysis>)noiseFloorCalc,
                                        fullScaleAmplitude, sampleRate, isSampleDataComplex, isComplexToReal, spectrumSymmetry);
        }
    }
}
