/*
 * Returns the smallest computed amplitude among the fundamentals.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs
{
    public class LeastToneCarrierWaveAmplitudeCalc : IPerformanceSpecCalc<IHasSpurs>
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
            // This start value is returned unchanged when there are no fundamentals.
            double least = double.MaxValue;
            foreach (var fundamental in fftAnalysis.Fundamentals)
            {
                if (fftAnalysis.CalculateSpurAmplitude(fundamental) < least)
                {
                    least = fftAnalysis.CalculateSpurAmplitude(fundamental);
                }
            }
            return least;
        }
    }
}
