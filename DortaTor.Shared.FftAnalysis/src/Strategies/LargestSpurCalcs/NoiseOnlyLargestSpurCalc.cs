/*
 * Returns a new untyped spur at the highest bin outside the DC spur, ignoring every other spur,
 * and so needs only the base analysis interface.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.LargestSpurCalcs
{
    public class NoiseOnlyLargestSpurCalc<T> : ILargestSpurCalc<T> where T : IFFTAnalysisWrapper
    {
        public Spur Calculate(T fftAnalysis)
        {
            ISpur[] skip = new ISpur[1];
            skip[0] = fftAnalysis.DCSpur;

            int max = SpectralAnalysis.IndexOfMaxExcept(fftAnalysis, skip);

            return new Spur(fftAnalysis, fftAnalysis.BinLocationToFrequency(max), "Largest Spur", SpurTypes.None);
        }
    }
}
