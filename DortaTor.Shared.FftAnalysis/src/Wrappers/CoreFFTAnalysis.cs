using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Singletons;
using DortaTor.Shared.FftAnalysis.Static;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.Shared.FftAnalysis.Wrappers
{
    /// <summary>
    /// The self-referencing type argument lets the strategies work on the concrete analysis type.
    /// Spectrum-derived values are computed lazily and cached.
    /// </summary>
    public abstract class CoreFFTAnalysis<T> : IFFTAnalysisWrapper where T : CoreFFTAnalysis<T>
    {
        private IEnumerable<int> _spectrumIterator;
        private double _spectrumLength;
        private double _totalAmplitude;
        private Spur _dcSpur;
        private readonly List<Warning> _warnings;
        /// <summary>
        /// Filled on first access only. It wraps the provider's array without copying it.
        /// </summary>
        private ReadOnlyCollection<double> _originalAmplitudeSpectrumDoNotMutate;

        protected abstract IEnumerable<int> GetSpectrumIterator();
        protected abstract double GetSpectralLengthInHertz();

        public abstract double CalculateSpurAmplitude(ISpur spur);

        public abstract void CalculateSpurAmplitudeCone(ISpur spur, out int leftBin, out int rightBin);

        /// <summary>
        /// Every access allocates a new array of full spectrum length. Callers may change it
        /// freely.
        /// </summary>
        public double[] PerformanceIntensiveAmplitudeSpectrumClone
        {
            get
            {
                double[] ret = new double[AmplitudeSpectrumLength];
                OriginalAmplitudeSpectrumDoNotMutate.CopyTo(ret, 0);
                return ret;
            }
        }

        /// <remarks> 
        /// This property respects the reference to the the object's backing's data,
        /// because large amplitude spectra can require a surprisingly large amount of
        /// space. Some object's may not actually have a reference to a backing array,
        /// but this cannot be relied upon. It is recommended to use this method for 
        /// read-only access to an amplitude spectrum in order to mitigate runtime memory
        /// use. If you are going to mutate the array, use PerformanceIntensiveAmplitudeSpectrumClone
        /// property instead.
        /// </remarks>
        public ReadOnlyCollection<double> OriginalAmplitudeSpectrumDoNotMutate
        {
            get
            {
                // Create the array if it doesn't exist. Only do it if requested to save memory
                if(_originalAmplitudeSpectrumDoNotMutate == null)
                {
                    // The collection wraps whatever array the provider returns. Later changes to
                    // that array would show through here.
                    _originalAmplitudeSpectrumDoNotMutate = new ReadOnlyCollection<double>(AmplitudeSpectrumProvider.GetAmplitudeSpectrum(this));
                }

                return _originalAmplitudeSpectrumDoNotMutate;
            }
        }

        public double[] PerformanceIntensivePhaseSpectrumClone
        {
            get
            {
                double[] ret = new double[AmplitudeSpectrumLength];
                OriginalPhaseSpectrumDoNotMutate.CopyTo(ret, 0);
                return ret;
            }
        }

        /// <summary>
        /// Built again on every access. It is empty when the provider cannot supply phase.
        /// </summary>
        public ReadOnlyCollection<double> OriginalPhaseSpectrumDoNotMutate
        {
            get
            {
                if(AmplitudeSpectrumProvider is IPhaseSpectrumProvider)
                {
                    return new ReadOnlyCollection<double>(((IPhaseSpectrumProvider)AmplitudeSpectrumProvider).GetPhaseSpectrum(this));
                }
                else
                {
                    return new List<double>().AsReadOnly();
                }
            }   
        }

        public double[] AmplitudeSpectrum { get { return AmplitudeSpectrumProvider.GetAmplitudeSpectrum(this); } }
        /// <summary>
        /// Calls the provider each time, so its cost depends on how GetAmplitudeSpectrum caches.
        /// </summary>
        public int AmplitudeSpectrumLength { get { return AmplitudeSpectrumProvider.GetAmplitudeSpectrum(this).Length; } }

        public double GetBinValue(int index)
        {
            // The index is wrapped into range, so negative or past-the-end bins map onto the
            // spectrum instead of throwing.
            return OriginalAmplitudeSpectrumDoNotMutate[SpectralAnalysis.ArrayWrap(index, AmplitudeSpectrumLength)];
        }

        public IEnumerable<int> SpectrumIterator
        {
            get
            {
                if(_spectrumIterator == null)
                    _spectrumIterator = GetSpectrumIterator();
                return _spectrumIterator;
            }
        }

        public double SpectralLengthInHertz
        {
            get
            {
                // Zero is the marker for "not yet computed", so a spectral length that really is
                // zero is computed again on every call.
                if (0.0 == _spectrumLength)
                    _spectrumLength = GetSpectralLengthInHertz();

                return _spectrumLength;
            }
        }

        public double TotalAmplitude
        {
            get
            {
                // The zero-as-unset marker applies here too. The cached sum is the raw value, and
                // the window compensation is divided out on every read.
                if(0.0 == _totalAmplitude)
                {
                    _totalAmplitude = SpectrumIterator.Sum((ii) => GetBinValue(ii));
                }

                return _totalAmplitude / WindowScaleCompensation;
            }
        }

        public double DCAmplitudeRaw
        {
            get
            {
                return DCSpur.AmplitudeRaw;
            }
        }

        public ISpurWithAmplitude DCSpur
        {
            get
            {
                if(_dcSpur == null)
                    _dcSpur = new Spur(this, DCFrequency, "Core DC Spur", SpurTypes.DC);

                return _dcSpur;
            }
        }

        public void Warn(Warning warning)
        {
            _warnings.Add(warning);
        }
        public ReadOnlyCollection<Warning> Warnings { get { return new ReadOnlyCollection<Warning>(_warnings); } }

        public bool IsComplex { get; }
        public virtual bool IsHalfSpectrum { get; }
        public virtual bool IsComplexToReal { get; }

        public double WindowScaleCompensation { get { return GetWindowScaleCompensation(); } }
        public Symmetries SpectrumSymmetry { get; }
        public double SampleRate { get; }
        public double FullScaleAmplitude { get; }
        public Boolean SubtractNoiseFromSpurAmplitude { get; protected set; }

        protected IFrequencyTransformer FrequencyTransformer { get; set; }
        protected IAmplitudeSpectrumProvider AmplitudeSpectrumProvider { get; }
        protected ISpectrumIteratorProvider<T> SpectrumIteratorProvider { get; }
        protected ISpurAmplitudeCalc SpurAmplitudeCalc { get; }

        public CoreFFTAnalysis(IFrequencyTransformer frequencyTransformer, IAmplitudeSpectrumProvider amplitudeSpectrumProvider,
                               ISpectrumIteratorProvider<T> spectrumIteratorProvider, ISpurAmplitudeCalc spurAmplitudeCalculator,
                               double fullScaleAmplitude, double sampleRate,
                               bool isSampleDataComplex, bool isComplexToReal, Symmetries spectrumSymmetry)
        {
            this.FrequencyTransformer = frequencyTransformer;
            this.AmplitudeSpectrumProvider = amplitudeSpectrumProvider;
            this.SpectrumIteratorProvider = spectrumIteratorProvider;
            this.SpurAmplitudeCalc = spurAmplitudeCalculator;
            this.SampleRate = sampleRate;
            this.IsComplex = isSampleDataComplex;
            this.IsComplexToReal = isComplexToReal;
            this.IsHalfSpectrum = !isSampleDataComplex;
            this.FullScaleAmplitude = fullScaleAmplitude;
            this.SpectrumSymmetry = spectrumSymmetry;
            this._warnings = new List<Warning>();
        }

        public double TransformFrequency(double frequency)
        {
            return Alias(FrequencyTransformer.Transform(frequency));
        }

        public double InverseTransform(double frequency)
        {
            return FrequencyTransformer.InverseTransform(frequency);
        }

        /// <summary>
        /// Folds any frequency into a single sample-rate span, then maps the upper half depending
        /// on whether the spectrum is one-sided or two-sided.
        /// </summary>
        public double Alias(double frequency)
        {
            while (frequency < 0)
                frequency += SampleRate;
            // A frequency exactly equal to SampleRate is not reduced here. It is handled by the
            // half-rate branch below.
            while (frequency > SampleRate)
                frequency -= SampleRate;
            if (frequency >= SampleRate / 2)
            {
                // For FFTW Mode 4, the spectrum is only one-sided, and a frequency greater than Fs/2 will be
                // aliased back down using the negative of the frequency. For a sine tone with amplitude 1, the
                // bin amplitude for the aliased frequency will be 0.5.
                if (IsHalfSpectrum)
                {
                    // Even numbered FFTs will have a bin closest to the Nyquist. For these, the aliased frequency will sometimes be Fs -
                    // some amount (because the Nyquist bin isn't free-floating within the bin range. For odd numbered FFTs, you'll
                    // get Fs - Nyquist frequency.
                    frequency = SampleRate - frequency;
                }
                // For raw complex FFTs (2-sided), the aliased frequency will be a negative frequency.
                // For two-sided window-able FFTs, adding Fs/2 (to valid frequencies) will shift the spectrum so
                // that 0 is the center frequency, so this will leave frequencies as is. For two-sided complex FFTs, this will
                // move negative frequencies to the positive range.
                else
                {
                    // Only spectra symmetric about DC move the upper half to negative frequencies.
                    // For example, 70 MHz at a 100 MHz sample rate becomes -30 MHz.
                    if (SpectrumSymmetry == Symmetries.SymmetricAboutDC)
                        frequency -= SampleRate;
                }
            }

            return frequency;
        }

        public int FrequencyToBinLocation(double frequency)
        {
            // covnert center frequency to correct value
            if (SpectrumSymmetry == Symmetries.SymmetricAboutDC)
                frequency += SampleRate / 2;
            // Symmetric spectra have DC in the middle, so the frequency is shifted by half the
            // sample rate before the lookup and shifted back in BinLocationToFrequency.
            return SpectralAnalysis.FrequencyToBinLocation(AmplitudeSpectrumLength, frequency, SampleRate);
        }


        public double BinLocationToFrequency(int binLocation)
        {
            double frequency = SpectralAnalysis.BinLocationToFrequency(AmplitudeSpectrumLength, binLocation, SampleRate);
            if (SpectrumSymmetry == Symmetries.SymmetricAboutDC)
                frequency -= SampleRate / 2.0;
            return frequency;
        }

        public double ConvertRawAmplitudeToDBFS(double rawAmplitude)
        {
            // The raw amplitude is divided by full scale twice, which treats it as a power-like
            // quantity relative to full scale squared.
            return SpectralAnalysis.dB(rawAmplitude / FullScaleAmplitude / FullScaleAmplitude);
        }

        /// <summary>
        /// Uses bins 1 and 2, so the width comes out the same whatever the symmetry shift is.
        /// </summary>
        public double BinWidth { get { return BinLocationToFrequency(2) - BinLocationToFrequency(1); } }
        public double DCFrequency { get { return TransformFrequency(0.0); } }
        public int DCBin { get { return FrequencyToBinLocation(DCFrequency); } }

        protected virtual double GetWindowScaleCompensation()
        {
            // The equivalent noise bandwidth is divided out only when coherent gain scaling is on
            // and a window is set. Otherwise the factor is 1.
            return AmplitudeSpectrumProvider.UseCgScale &&
                AmplitudeSpectrumProvider.WindowingRoutine != null ? 
                AmplitudeSpectrumProvider.WindowingRoutine.EquivalentNoiseBandwidth : 1.0;
        }
    }
}
