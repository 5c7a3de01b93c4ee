/*
 * Returns a new untyped "Worst Other" spur at the highest bin not covered by any of the analysis's
 * SpursWithoutAmplitudes, taking its frequency from that bin.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.PerformanceSpecs
{
    public class WorstOtherCalc<T> where T : IHasSpurs
    {
        public string Label
        {
            get
            {
                return "Worst Other";
            }
        }

        public Spur Calculate(T fftAnalysis)
        {
            int worst = SpectralAnalysis.IndexOfMaxExcept(fftAnalysis, fftAnalysis.SpursWithoutAmplitudes);
            return new Spur(fftAnalysis, fftAnalysis.BinLocationToFrequency(worst), "Worst Other", SpurTypes.None);
        }
    }
}
