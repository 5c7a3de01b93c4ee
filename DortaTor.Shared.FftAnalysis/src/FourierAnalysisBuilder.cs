using System;
using System.Linq;
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Singletons;
using DortaTor.Shared.FftAnalysis.Strategies;
using DortaTor.Shared.FftAnalysis.Strategies.AmplitudeSpectrumProviders;

namespace DortaTor.Shared.FftAnalysis
{
    /// <summary>
    /// Fluent builder that gathers settings and passes them all to
    /// InnerFourierAnalysisBuilderHelper in Build.
    /// </summary>
    public class FourierAnalysisBuilder
    {
        //initializers
        protected Double sampleRate { get; set; }
        protected Boolean areTimeDomainDataClean { get; set; }
        protected Double[] amplitudeSpectrum { get; set; }
        protected Boolean isSampleDataComplex { get; set; }
        protected Boolean isComplexToReal { get; set; }
        protected Boolean isPhaseInfoProvided { get; set; }
        protected Double fullScaleAmplitude { get; set; }
        protected Int32 nTones { get; set; }
        protected Double spectrumMultiplier { get; set; }
        protected Int32 maxSpurOrder { get; set; }
        protected IAmplitudeSpectrumProvider amplitudeSpectrumProvider { get; set; }
        protected Double[] fundamentalTones { get; set; }
        protected Double postMix { get; set; }
        protected Boolean postMixValueHasBeenInitialized { get; set; }
        protected Int32 dacInterpolationFactor { get; set; }
        protected Boolean hasPostMix { get; set; }

        protected Int32 dacOversamplingRatio { get; set; }

        // SpectralFilter
        protected Double leftBoundFraction { get; set; }
        protected Double rightBoundFraction { get; set; }
        protected UInt32 spectralSpreadingRadius { get; set; }

        protected Symmetries spectrumSymmetry { get; set; }

        //Strategies
        protected IFrequencyTransformer frequencyTransformer { get; set; }
        protected Object spectrumIteratorProvider { get; set; }
        protected ISpurAmplitudeCalc spurAmplitudeCalculator { get; set; }
        protected Object carrierWaveAmplitudeCalc { get; set; }
        protected CarrierWaveAmplitudeCalculators carrierWaveAmplitudeCalculatorType { get; set; }
        protected IFundamentalTonesProvider fundamentalTonesProvider { get; set; }
        protected FundamentalToneProvidersEnum fundamentalTonesProviderEnum { get; set; }
        protected Object spurProvider { get; set; }
        protected IWindowingRoutine windowingRoutine { get; set; }
        protected Boolean useCgScale { get; set; }
        protected Object largestSpurCalc { get; set; }
        protected Object thdCalc { get; set; }
        protected Object inconstantErrorCalc { get; set; }
        protected Object noiseFloorCalc { get; set; }
        protected IBufferProvider<double> bufferProvider { get; set; }

        //Misc Fields
        private Double[] innerTimeDomainData = null;
        /// <summary>
        /// True until caller data is set, meaning the analysis may treat the time-domain array as
        /// its own.
        /// </summary>
        protected Boolean timeDomainDataIsOwned { get; set; } = true;
        protected Boolean preserveData { get; set; } = true;
        protected Boolean amplitudeSpectrumIsOwned { get; set; } = true;
        protected Boolean subtractNoiseFromSpurAmplitude { get; set; } = true;

        //Getters and Setters
        protected Double[] timeDomainData
        {
            // Setting the data marks it clean again; Build clears the flag when PreserveData is
            // false.
            get
            {
                return innerTimeDomainData;
            }
            set
            {
                areTimeDomainDataClean = true;
                innerTimeDomainData = value;
            }
        }


        public FourierAnalysisBuilder()
        {
            // Defaults: unit sample rate and full scale, spurs up to order 6, one tone, no
            // interpolation, and the whole spectrum from fraction 0 to 1.
            sampleRate = 1.0f;
            isSampleDataComplex = false;
            fullScaleAmplitude = 1.0f;
            maxSpurOrder = 6;
            spectrumMultiplier = 1.0f;
            postMix = 0.0f;
            nTones = 1;
            dacInterpolationFactor = 1;
            dacOversamplingRatio = 1;
            leftBoundFraction = 0.0f;
            rightBoundFraction = 1.0f;
            spectralSpreadingRadius = 0;
            postMixValueHasBeenInitialized = false;
            fundamentalTonesProviderEnum = FundamentalToneProvidersEnum.Unspecified;
        }

        /// <summary>
        ///     Sets the sample rate.
        /// </summary>
        /// <param name="sampleRate">The sample rate to set.</param>
        /// <returns>A builder (<see cref="FourierAnalysisBuilder" />) with the sample rate property initialized.</returns>
        public FourierAnalysisBuilder SampleRate(Double sampleRate)
        {
            this.sampleRate = sampleRate;
            return this;
        }

        /// <summary>
        ///     Sets the is sample data complex.
        /// </summary>
        /// <param name="isSampleDataComplex">if set to <c>true</c> [is sample data complex].</param>
        /// <returns>A builder (<see cref="FourierAnalysisBuilder" />) with the is sample data complex property initialized.</returns>
        public FourierAnalysisBuilder IsSampleDataComplex(Boolean isSampleDataComplex)
        {
            this.isSampleDataComplex = isSampleDataComplex;
            return this;
        }

        /// <summary>
        ///     Sets the is complex to real. Generally this is only used for DAC spectrums
        /// </summary>
        /// <param name="isComplexToReal">if set to <c>true</c> [is complex to real].</param>
        /// <returns>A builder (<see cref="FourierAnalysisBuilder" />) with the is complex to real property initialized.</returns>
        public FourierAnalysisBuilder IsComplexToReal(Boolean isComplexToReal)
        {
            this.isComplexToReal = isComplexToReal;
            return this;
        }

        public FourierAnalysisBuilder IsPhaseInfoProvided(Boolean isPhaseInfoProvded)
        {
            isPhaseInfoProvided = isPhaseInfoProvded;
            return this;
        }

        /// <summary>
        ///     Sets the full-scale signal amplitude.
        /// </summary>
        /// <param name="fullScaleAmplitude">The full-scale signal amplitude to set.</param>
        /// <returns>
        ///     A builder (<see cref="FourierAnalysisBuilder" />) with the full-scale signal amplitude property
        ///     initialized.
        /// </returns>
        public FourierAnalysisBuilder FullScaleAmplitude(Double fullScaleAmplitude)
        {
            this.fullScaleAmplitude = fullScaleAmplitude;
            return this;
        }

        /// <summary>
        ///     Uses the low memory parameter to determine if the time domain data needs to be copied prior to being used by the
        ///     SpectralAnalysis object. Defaults to true.
        /// </summary>
        /// <param name="preserveData">if set to <c>true</c> the time domain data is copied.</param>
        /// <returns> A builder (<see cref="FourierAnalysisBuilder" />) with the preserve data property initialized. </returns>
        public FourierAnalysisBuilder PreserveData(Boolean preserveData)
        {
            this.preserveData = preserveData;
            return this;
        }

        public FourierAnalysisBuilder BufferProvider(IBufferProvider<Double> bufferProvider)
        {
            this.bufferProvider = bufferProvider;
            return this;
        }

        /// <summary>
        ///     Sets the Double valued time domain data.
        /// </summary>
        /// <param name="timeDomainData">
        ///     The time domain data to set. Array should be length 2N with interleaved complex
        ///     values.
        /// </param>
        /// <returns> A builder (<see cref="FourierAnalysisBuilder" />) with the time domain data property initialized. </returns>
        public FourierAnalysisBuilder TimeDomainData(Double[] timeDomainData)
        {
            this.timeDomainData = timeDomainData;
            timeDomainDataIsOwned = false;
            return this;
        }

        /// <summary>
        ///     Sets the Int32 valued time domain data.
        /// </summary>
        /// <param name="timeDomainData">
        ///     The time domain data to set. Array should be length 2N with interleaved complex
        ///     values.
        /// </param>
        /// <returns> A builder (<see cref="FourierAnalysisBuilder" />) with the time domain data property initialized. </returns>
        public FourierAnalysisBuilder TimeDomainData(Int32[] timeDomainData)
        {
            // The converted copy is new, so the data stays marked as owned.
            this.timeDomainData = timeDomainData.Select(x => (Double)x).ToArray();
            return this;
        }

        /// <summary>
        ///     Sets complex time domain data from separate real and imaginary arrays, interleaving them.
        /// </summary>
        /// <param name="realData">The real values.</param>
        /// <param name="imaginaryData">The Imag values.</param>
        /// <returns> A builder (<see cref="FourierAnalysisBuilder" />) with the time domain data property initialized. </returns>
        public FourierAnalysisBuilder TimeDomainData(Double[] realData, Double[] imaginaryData)
        {
            if (realData == null || imaginaryData == null || realData.Length != imaginaryData.Length)
            {
                throw new ArgumentException("Bad time domain data input!");
            }

            // Interleaved real then imaginary, e.g. real {1,2} and imaginary {3,4} give {1,3,2,4}.
            timeDomainData = new Double[realData.Length + imaginaryData.Length];
            for (Int32 i = 0; i < realData.Length; i++)
            {
                timeDomainData[2 * i] = realData[i];
                timeDomainData[(2 * i) + 1] = imaginaryData[i];
            }

            // Sets complex mode too, so a later IsSampleDataComplex(false) call would override it.
            isSampleDataComplex = true;
            return this;
        }

        /// <summary>
        /// Enqueues the time domain data to produce an averaged amplitude spectrum.
        /// </summary>
        /// <param name="timeDomainData">The time domain data.</param>
        /// <returns>This builder.</returns>
        public FourierAnalysisBuilder EnqueueTimeDomainData(Double[] timeDomainData)
        {
            // Reuses an averaging provider already set, else replaces any other provider with a
            // new one, so records keep building on one queue.
            var averagingASP = amplitudeSpectrumProvider as AveragingAmplitudeSpectrumProvider;
            if (averagingASP == null)
            {
                averagingASP = new AveragingAmplitudeSpectrumProvider();
                this.amplitudeSpectrumProvider = averagingASP;
            }

            averagingASP.EnqueueTimeDomainData(timeDomainData);
            timeDomainDataIsOwned = false;
            return this;
        }

        /// <summary>
        /// Enqueues the time domain data with a maximum queue length to produce an averaged amplitude spectrum.
        /// </summary>
        /// <param name="timeDomainData">The time domain data.</param>
        /// <param name="maxQueueLength">The maximum queue length.</param>
        /// <returns>This builder.</returns>
        public FourierAnalysisBuilder EnqueueTimeDomainData(Double[] timeDomainData, Int32 maxQueueLength)
        {
            return EnqueueTimeDomainData(timeDomainData, maxQueueLength, out _);
        }

        /// <summary>
        /// Enqueues the time domain data with a maximum queue length to produce an averaged amplitude spectrum.
        /// </summary>
        /// <param name="timeDomainData">The time domain data.</param>
        /// <param name="maxQueueLength">The maximum length of the queue.</param>
        /// <param name="queueSize">Size of the queue.</param>
        /// <returns>This builder.</returns>
        public FourierAnalysisBuilder EnqueueTimeDomainData(Double[] timeDomainData, Int32 maxQueueLength, out Int32 queueSize)
        {
            var averagingASP = amplitudeSpectrumProvider as AveragingAmplitudeSpectrumProvider;
            if (averagingASP == null)
            {
                averagingASP = new AveragingAmplitudeSpectrumProvider();
                this.amplitudeSpectrumProvider = averagingASP;
            }

            averagingASP.EnqueueTimeDomainData(timeDomainData, maxQueueLength);
            timeDomainDataIsOwned = false;
            queueSize = averagingASP.EnqueuedCount;

            return this;
        }

        /// <summary>
        ///     Sets the Double amplitude spectrum data. This should have an array length of N
        /// </summary>
        /// <param name="amplitudeSpectrumData">The Double valued amplitude spectrum data to set. </param>
        /// <returns>
        ///     A builder (<see cref="FourierAnalysisBuilder" />) with the amplitude spectrum data property initialized.
        /// </returns>
        public FourierAnalysisBuilder AmplitudeSpectrumData(Double[] amplitudeSpectrumData)
        {
            // The caller keeps the array, so it is marked not owned.
            amplitudeSpectrum = amplitudeSpectrumData;
            amplitudeSpectrumIsOwned = false;
            return this;
        }

        public FourierAnalysisBuilder FundamentalTones(Double[] fundamentalTones)
        {
            this.fundamentalTones = fundamentalTones;
            return this;
        }

        public FourierAnalysisBuilder FundamentalTone(Double singleFundamental)
        {
            return FundamentalTones(new Double[] { singleFundamental });
        }

        public FourierAnalysisBuilder FundamentalTones(Double singleFundamental)
        {
            return FundamentalTones(new Double[] { singleFundamental });
        }

        public FourierAnalysisBuilder FundamentalTones(Double fundamental1, Double fundamental2)
        {
            return FundamentalTones(new Double[] { fundamental1, fundamental2 });
        }

        public FourierAnalysisBuilder NumberOfTones(Int32 numberOfTones)
        {
            nTones = numberOfTones;
            return this;
        }

        public FourierAnalysisBuilder MaxSpurOrder(Int32 maxSpurOrder)
        {
            this.maxSpurOrder = maxSpurOrder;
            return this;
        }

        public FourierAnalysisBuilder SpectrumMultiplier(Double spectrumMultiplier)
        {
            this.spectrumMultiplier = spectrumMultiplier;
            return this;
        }

        public FourierAnalysisBuilder PostConversionMixing(Double postConversionMixing)
        {
            postMix = postConversionMixing;
            // Tracks whether a value was given, since the default 0 cannot be told apart from an
            // explicit 0.
            postMixValueHasBeenInitialized = true;
            return this;
        }

        public FourierAnalysisBuilder HasPostConversionMixing(Boolean hasPostConversionMixing)
        {
            hasPostMix = hasPostConversionMixing;
            return this;
        }

        public FourierAnalysisBuilder DACInterpolationFactor(Int32 interpolationFactor)
        {
            dacInterpolationFactor = interpolationFactor;
            return this;
        }

        public FourierAnalysisBuilder DACOutputOverSamplingRatio(Int32 dacOversamplingRatio)
        {
            this.dacOversamplingRatio = dacOversamplingRatio;
            return this;
        }

        public FourierAnalysisBuilder SpectrumLeftBoundFraction(Double leftBoundFraction)
        {
            this.leftBoundFraction = leftBoundFraction;
            return this;
        }

        public FourierAnalysisBuilder SpectrumRightBoundFraction(Double rightBoundFraction)
        {
            this.rightBoundFraction = rightBoundFraction;
            return this;
        }

        public FourierAnalysisBuilder SpectralSpreadingRadius(UInt32 spectralSpreadingRadius)
        {
            this.spectralSpreadingRadius = spectralSpreadingRadius;
            return this;
        }

        public UInt32 SpectralSpreadingRadius()
        {
            return spectralSpreadingRadius;
        }

        public FourierAnalysisBuilder SpectrumSymmetry(Symmetries symmetry)
        {
            spectrumSymmetry = symmetry;
            return this;
        }

        public FourierAnalysisBuilder SubtractNoiseFromSpurAmplitude(Boolean subtractNoiseFromSpurAmplitude)
        {
            this.subtractNoiseFromSpurAmplitude = subtractNoiseFromSpurAmplitude;
            return this;
        }

        public FourierAnalysisBuilder FrequencyTransformer(IFrequencyTransformer frequencyTransformer)
        {
            this.frequencyTransformer = frequencyTransformer;
            return this;
        }

        //if you need to use a different time domain data to amplitude spectrum conversion.  For example, if you were
        //using a grid/plane spectrum provider.  Check your SpectralAnaysis object to make sure this variable is being
        //set.
        public FourierAnalysisBuilder AmplitudeSpectrumProvider(IAmplitudeSpectrumProvider amplitudeSpectrumProvider)
        {
            this.amplitudeSpectrumProvider = amplitudeSpectrumProvider;
            return this;
        }

        public FourierAnalysisBuilder SetSpectrumIteratorProvider<T>(ISpectrumIteratorProvider<T> spectrumIteratorProvider)
            where T : IFFTAnalysisWrapper
        {
            this.spectrumIteratorProvider = spectrumIteratorProvider;
            return this;
        }

        public FourierAnalysisBuilder SpurAmplitudeCalculator<T>(ISpurAmplitudeCalc<T> spurAmplitudeCalculator)
            where T : IFFTAnalysisWrapper
        {
            this.spurAmplitudeCalculator = spurAmplitudeCalculator;
            return this;
        }

        public FourierAnalysisBuilder CarrierWaveAmplitudeCalculator<T>(
            IPerformanceSpecCalc<T> carrierWaveAmplitudeCalculator) where T : IHasKnownCarrierWave
        {
            carrierWaveAmplitudeCalc = carrierWaveAmplitudeCalculator;
            return this;
        }

        public FourierAnalysisBuilder CarrierWaveAmplitudeCalculator(
            CarrierWaveAmplitudeCalculators carrierWaveAmplitudeCalculatorType)
        {
            this.carrierWaveAmplitudeCalculatorType = carrierWaveAmplitudeCalculatorType;
            return this;
        }

        public FourierAnalysisBuilder FundamentalTonesProvider(IFundamentalTonesProvider fundamentalTonesProvider)
        {
            this.fundamentalTonesProvider = fundamentalTonesProvider;
            return this;
        }

        public FourierAnalysisBuilder FundamentalTonesProvider(FundamentalToneProvidersEnum fundamentalTonesProviderEnum)
        {
            this.fundamentalTonesProviderEnum = fundamentalTonesProviderEnum;
            return this;
        }

        public FourierAnalysisBuilder SpurProvider<T>(ISpurProvider<T> spurProvider) where T : IFFTAnalysisWrapper
        {
            this.spurProvider = spurProvider;
            return this;
        }

        public FourierAnalysisBuilder WindowingRoutine(IWindowingRoutine windowingRoutine)
        {
            return WindowingRoutine(windowingRoutine, null, false);
        }

        public FourierAnalysisBuilder WindowingRoutine(WindowingRoutineFactory windowingRoutineFactory)
        {
            // The factory receives this builder, so settings made earlier in the chain are visible
            // to it.
            return WindowingRoutine(windowingRoutineFactory(this));
        }

        public FourierAnalysisBuilder WindowingRoutine(IWindowingRoutine windowingRoutine, IWindowCache windowCache, Boolean useCgScale = false)
        {
            this.windowingRoutine = windowingRoutine;
            // Throws NullReferenceException when windowingRoutine is null, as the cache is set on
            // it directly.
            this.windowingRoutine.WindowCache = windowCache;
            this.useCgScale = useCgScale;
            return this;
        }

        public FourierAnalysisBuilder WindowingRoutine(WindowingRoutineFactory windowingRoutineFactory, IWindowCache windowCache, Boolean useCgScale = false)
        {
            return WindowingRoutine(windowingRoutineFactory(this), windowCache, useCgScale);
        }

        public virtual IFFTAnalysisWrapper Build()
        {
            // Real samples always give a spectrum symmetric about Nyquist, overriding any symmetry
            // set before.
            if (!isSampleDataComplex)
            {
                spectrumSymmetry = Symmetries.SymmetricAboutNyquist;
            }

            InnerFourierAnalysisBuilderHelper innerHelper =
                new InnerFourierAnalysisBuilderHelper
                {
                    amplitudeSpectrum = amplitudeSpectrum,
                    amplitudeSpectrumIsOwned = amplitudeSpectrumIsOwned,
                    amplitudeSpectrumProvider = amplitudeSpectrumProvider,
                    areTimeDomainDataClean = areTimeDomainDataClean,
                    carrierWaveAmplitudeCalc = carrierWaveAmplitudeCalc,
                    carrierWaveAmplitudeCalculatorType = carrierWaveAmplitudeCalculatorType,
                    dacInterpolationFactor = dacInterpolationFactor,
                    dacOversamplingRatio = dacOversamplingRatio,
                    frequencyTransformer = frequencyTransformer,
                    fullScaleAmplitude = fullScaleAmplitude,
                    fundamentalTones = fundamentalTones,
                    fundamentalTonesProvider = fundamentalTonesProvider,
                    fundamentalTonesProviderEnum = fundamentalTonesProviderEnum,
                    hasPostMix = hasPostMix,
                    inconstantErrorCalc = inconstantErrorCalc,
                    isComplexToReal = isComplexToReal,
                    isPhaseInfoProvided = isPhaseInfoProvided,
                    isSampleDataComplex = isSampleDataComplex,
                    largestSpurCalc = largestSpurCalc,
                    leftBoundFraction = leftBoundFraction,
                    maxSpurOrder = maxSpurOrder,
                    noiseFloorCalc = noiseFloorCalc,
                    nTones = nTones,
                    postMix = postMix,
                    postMixValueHasBeenInitialized = postMixValueHasBeenInitialized,
                    rightBoundFraction = rightBoundFraction,
                    sampleRate = sampleRate,
                    spectralSpreadingRadius = spectralSpreadingRadius,
                    spectrumIteratorProvider = spectrumIteratorProvider,
                    spectrumMultiplier = spectrumMultiplier,
                    spectrumSymmetry = spectrumSymmetry,
                    subtractNoiseFromSpurAmplitude = subtractNoiseFromSpurAmplitude,
                    spurAmplitudeCalculator = spurAmplitudeCalculator,
                    spurProvider = spurProvider,
                    thdCalc = thdCalc,
                    timeDomainData = timeDomainData,
                    timeDomainDataIsOwned = timeDomainDataIsOwned,
                    windowingRoutine = windowingRoutine,
                    useCgScale = useCgScale,

                    bufferProvider = bufferProvider
                };

            IFFTAnalysisWrapper returnValue = innerHelper.Build();

            // Runs after the helper has built the analysis, so only later Builds skip the clean of
            // the same array.
            if (this.timeDomainData != null && !preserveData)
            {
                // the user has signaled that they are willing to have their time domain data clobbered.  As such
                // there is no reason to perform the clean each time.

                this.areTimeDomainDataClean = false;
            }

            return returnValue;
        }
    }
}
