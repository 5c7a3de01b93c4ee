/*
 * Returns the largest computed amplitude among the fundamentals; with no fundamentals, Max throws
 * InvalidOperationException.
 */
using System.Linq;
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs
{
    public class GreatestToneCarrierWaveAmplitudeCalc : IPerformanceSpecCalc<IHasSpurs>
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
            return fftAnalysis.Fundamentals.Max(s => fftAnalysis.CalculateSpurAmplitude(s));
        }
    }
}
