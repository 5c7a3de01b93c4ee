/*
 * Sums every bin with the DC spur blanked, divides by the window compensation, and subtracts the
 * raw carrier amplitude. What remains is the energy outside DC and the carrier.
 */
using System.Collections.Generic;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs
{
    public class InconstantErrorCalc<T> : IPerformanceSpecCalc<T> where T : IHasKnownCarrierWave
    {
        public string Label
        {
            get
            {
                return "Inconstant Error";
            }
        }

        public double Calculate(T fftAnalysis)
        {
            double sum = 0;
            List<System.Tuple<int, double>> _bins = SpectralAnalysis.SilenceBins(new[] { fftAnalysis.DCSpur }, fftAnalysis.AmplitudeSpectrum);

            foreach (int bin in fftAnalysis.SpectrumIterator)
            {
                sum += fftAnalysis.GetBinValue(bin);
            }

            sum /= fftAnalysis.WindowScaleCompensation;
            // Restoring is needed because silencing changed the shared AmplitudeSpectrum array
            // that the analysis keeps using.
            SpectralAnalysis.RestoreBins(_bins, fftAnalysis.AmplitudeSpectrum);

            return sum - fftAnalysis.CarrierWaveAmplitudeRaw;
        }
    }
}
