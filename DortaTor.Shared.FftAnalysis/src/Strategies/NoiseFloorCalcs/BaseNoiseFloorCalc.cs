/*
 * Computes the average bin noise, the total noise amplitude and the noise spectral density in one
 * pass, and caches all three for the last analysis seen. A subclass chooses which bins to blank.
 * The spectrum is summed with those bins silenced and then restored, and the sum is spread over
 * the bins that were not silenced. Each getter recomputes when its value is missing or the
 * analysis differs from the cached one.
 */
using System;
using System.Collections.Generic;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.NoiseFloorCalcs
{
    public abstract class BaseNoiseFloorCalc<T> : INoiseFloorCalc<T> where T : IFFTAnalysisWrapper
    {
        /// <summary>
        /// A weak reference means the cache does not keep an analysis alive; once it is collected,
        /// Equals against a null Target fails and the values are recomputed.
        /// </summary>
        readonly WeakReference cache = new WeakReference(null);
        double? totalNoiseAmplitude = null;
        double? avgBinNoise = null;
        double? nsd = null;

        protected abstract List<Tuple<int, double>> GetSilencedBins(T fftAnalysis);

        public double GetTotalNoiseAmplitude(T fftAnalysis)
        {
            if (totalNoiseAmplitude == null || !fftAnalysis.Equals(cache.Target))
                DoCalculations(fftAnalysis);
            return totalNoiseAmplitude.GetValueOrDefault();
        }

        public double GetNoiseFloorAtBin(T fftAnalysis, uint binLocation)
        {                        
            // The spectrum-wide average is returned, the same value for any binLocation.
            if (avgBinNoise == null || !fftAnalysis.Equals(cache.Target))
                DoCalculations(fftAnalysis);
            return avgBinNoise.GetValueOrDefault();
        }

        public double GetNoiseSpectralDensity(T fftAnalysis)
        {            
            if (nsd == null || !fftAnalysis.Equals(cache.Target))
                DoCalculations(fftAnalysis);
            return nsd.GetValueOrDefault();
        }

        private void DoCalculations(T fftAnalysis)
        {
	        double sum = 0;

            List<Tuple<int, double>> backup = GetSilencedBins(fftAnalysis);

            foreach (int bin in fftAnalysis.SpectrumIterator)
            {
                sum += fftAnalysis.GetBinValue(bin);
            }

            // Bins are restored right after summing, so the shared spectrum is left as it was; the
            // silenced count keeps blanked bins out of the average.
            int silenced = SpectralAnalysis.RestoreBins(backup, fftAnalysis.AmplitudeSpectrum);
            // Example: a 1000 Hz span with 10 Hz bins gives 101 bins; with 5 silenced, avg is
            // sum/96 and total is avg*101, which counts each silenced bin at the average level.
            int iterations = 1 + (int)(fftAnalysis.SpectralLengthInHertz / fftAnalysis.BinWidth);
            sum /= fftAnalysis.WindowScaleCompensation;
            avgBinNoise = sum / (iterations - silenced);
            totalNoiseAmplitude = avgBinNoise * iterations;
            nsd = fftAnalysis.ConvertRawAmplitudeToDBFS(totalNoiseAmplitude.Value / fftAnalysis.SpectralLengthInHertz);
            cache.Target = fftAnalysis;
        }
    }
}
