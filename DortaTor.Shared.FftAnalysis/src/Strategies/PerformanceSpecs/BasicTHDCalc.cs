/*
 * Adds up the raw amplitudes of all spurs of class Spur except fundamentals and any spur whose
 * frequency exactly equals the DC frequency, and returns the linear sum. Spurs of other classes
 * are dropped by OfType, and with no qualifying spur the result is 0.
 */
using System.Linq;
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs
{
    public class BasicTHDCalc<T> : IPerformanceSpecCalc<T> where T : IHasSpurs
    {
        public string Label
        {
            get
            {
                return "Total Harmonic Distortion";
            }
        }

        public double Calculate(T fftAnalysis)
        {
            double thd = 0;
            foreach (var s in fftAnalysis.Spurs.OfType<Spur>())
            {
                if (
                    !(
                        SpurTypes.Fundamental == s.Type ||
                        fftAnalysis.DCFrequency == s.Frequency
                        )
                    )
                {
                    thd += s.AmplitudeRaw;
                }
            }
            return thd;
        }
    }
}
