/*
 * Returns the sum of the computed amplitudes of all fundamentals, 0 when there are none; for
 * example, tones of 0.3 and 0.2 give 0.5.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs
{
    public class NToneCarrierWaveAmplitudeCalc : IPerformanceSpecCalc<IHasSpurs>
    {
        public string Label
        {
            get
            {
                return "Carrier Wave Amplitude (Raw)";
            }
        }

        public double Calculate(IHasSpurs fftAnalysis)
        {
            double sum = 0;
            foreach (var fundamental in fftAnalysis.Fundamentals)
            {
                sum += fftAnalysis.CalculateSpurAmplitude(fundamental);
            }
            return sum;
        }
    }
}
