/*
 * Serves an amplitude spectrum computed elsewhere and returns the same array reference on every
 * call, with no windowing or transform.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.AmplitudeSpectrumProviders
{
    public class TrivialAmplitudeSpectrumProvider : IAmplitudeSpectrumProvider
    {
        private readonly double[] amplitudeSpectrum;

        public TrivialAmplitudeSpectrumProvider(double[] alreadyCalculatedAmplitudeSpectrum)
        {
            this.amplitudeSpectrum = alreadyCalculatedAmplitudeSpectrum;
        }

        public bool PreserveData {get;set;}

        public IWindowingRoutine WindowingRoutine {get;set;}

        public bool UseCgScale {get;set;}

        /// <summary>
        /// The analysis argument is ignored, and any change a caller makes to the returned array
        /// also changes the stored spectrum.
        /// </summary>
        public double[] GetAmplitudeSpectrum(IFFTAnalysisWrapper fftAnalysis)
        {
            return this.amplitudeSpectrum;
        }
    }
}
