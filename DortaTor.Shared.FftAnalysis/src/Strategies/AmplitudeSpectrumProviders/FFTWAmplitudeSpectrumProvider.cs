/*
 * Turns a time-domain signal into an amplitude spectrum and, optionally, a phase spectrum through
 * the FFTW wrappers. Nothing is computed until one of the spectra is first requested, and the
 * results are then cached in fields. GetAmplitudeSpectrum and GetPhaseSpectrum both call
 * GetSpectrum. It windows the samples once, picks the complex or real transform from the analysis
 * wrapper, and for spectra symmetric about DC swaps the two halves so zero frequency moves to
 * mid-array.
 */
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.AmplitudeSpectrumProviders
{
    /// <summary>
    /// Computes the amplitude spectrum of the signal using the FFTW library.
    /// </summary>
    public class FFTWAmplitudeSpectrumProvider : IPhaseSpectrumProvider, IAmplitudeSpectrumProvider
    {
        private double[] timeDomainData;

        private double[] amplitudeSpectrum;
        private double[] phaseSpectrum;
        private bool getPhaseSpectrum;
        private readonly IBufferProvider<double> bufferProvider;

        public FFTWAmplitudeSpectrumProvider(double[] timeDomainData, bool getPhaseSpectrum = false)
            :this(timeDomainData, null, getPhaseSpectrum)
        { }

        /// <summary>
        /// Stops the window from being applied twice. The window changes timeDomainData in place,
        /// and GetSpectrum can run a second time when phase is requested after amplitude.
        /// </summary>
        private bool wasWindowed = false;

        public FFTWAmplitudeSpectrumProvider(double[] timeDomainData, IBufferProvider<double> bufferProvider, bool getPhaseSpectrum = false)
        {
            this.timeDomainData = timeDomainData;
            this.getPhaseSpectrum = getPhaseSpectrum;
            this.bufferProvider = bufferProvider;
        }

        /// <summary>
        /// When true, the samples are cloned before windowing, so the caller's array is not
        /// modified.
        /// </summary>
        public bool PreserveData { get; set; }

        public IWindowingRoutine WindowingRoutine {get;set;}

        public bool UseCgScale {get;set;}

        /// <inheritdoc/>
        public double[] GetAmplitudeSpectrum(IFFTAnalysisWrapper fftAnalysis)
        {
            if (this.amplitudeSpectrum == null)
            {
                this.GetSpectrum(fftAnalysis);
            }
            return this.amplitudeSpectrum;
        }

        public double[] GetPhaseSpectrum(IFFTAnalysisWrapper fftAnalysis)
        {
            // The flag is set before the null check. If only amplitude was computed earlier, both
            // spectra are computed again and amplitudeSpectrum is replaced.
            getPhaseSpectrum = true;
            if (this.phaseSpectrum == null)
            {
                this.GetSpectrum(fftAnalysis);
            }
            return this.phaseSpectrum;
        }

        private void GetSpectrum(IFFTAnalysisWrapper fftAnalysis)
        {
            if (this.WindowingRoutine != null && !wasWindowed)
            {
                if (this.PreserveData)
                {
                    this.timeDomainData = (double[])this.timeDomainData.Clone();
                }
                this.WindowingRoutine.ApplyWindow(this.timeDomainData, fftAnalysis.IsComplex, this.UseCgScale);
                wasWindowed = true;
            }

            if(fftAnalysis.IsComplex)
            {
                if (this.getPhaseSpectrum)
                {
                    // Interleaved real/imaginary input of length 2N gives N bins, so the phase
                    // array is half the sample count.
                    this.phaseSpectrum = new double[this.timeDomainData.Length / 2];
                    this.amplitudeSpectrum = FourierTransforms.ComplexFFTW(this.timeDomainData, this.phaseSpectrum, this.bufferProvider);
                }
                else
                {
                    this.amplitudeSpectrum = FourierTransforms.ComplexFFTW(this.timeDomainData, null, this.bufferProvider);
                }
            }
            else
            {
                if (this.getPhaseSpectrum)
                {
                    // Real input gives one bin per sample, which matches the length of the array
                    // RealFFTW returns.
                    this.phaseSpectrum = new double[this.timeDomainData.Length];
                    this.amplitudeSpectrum = FourierTransforms.RealFFTW(this.timeDomainData, this.phaseSpectrum, this.bufferProvider);
                }
                else
                {
                    this.amplitudeSpectrum = FourierTransforms.RealFFTW(this.timeDomainData, null, this.bufferProvider);
                }
            }

            // Swaps the lower and upper halves. With 8 bins, indices 4..7 move to 0..3, so DC
            // moves from index 0 to index 4.
            if (fftAnalysis.SpectrumSymmetry == Symmetries.SymmetricAboutDC)
            {
                // Rotate the data by array length/2
                int max = this.amplitudeSpectrum.Length;
                int halfMax = max / 2;
                double temp = 0.0;
                double tempPhase = 0.0;
                for (int i = 0; i < halfMax; i++)
                {
                    temp = this.amplitudeSpectrum[i];
                    this.amplitudeSpectrum[i] = this.amplitudeSpectrum[i+halfMax];
                    this.amplitudeSpectrum[i+halfMax] = temp;
                    // Phase is swapped only when it was computed, which keeps both arrays aligned
                    // bin for bin.
                    if (this.getPhaseSpectrum)
                    {
                        tempPhase = this.phaseSpectrum[i];
                        this.phaseSpectrum[i] = this.phaseSpectrum[i + halfMax];
                        this.phaseSpectrum[i + halfMax] = tempPhase;
                    }
                }
            }
        }
    }
}
