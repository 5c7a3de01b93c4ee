/*
 * Finds the highest bin outside the DC spur and all fundamentals. It then returns the first
 * existing spur whose bin range contains that bin, or else a new untyped "Largest Spur" at that
 * bin's frequency.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.LargestSpurCalcs
{
    public class HasSpursLargestSpurCalc<T> : ILargestSpurCalc<T> where T : IHasSpurs
    {
        public Spur Calculate(T fftAnalysis)
        {
            ISpur[] skip = new ISpur[fftAnalysis.Fundamentals.Length + 1];
            skip[0] = fftAnalysis.DCSpur;
            fftAnalysis.Fundamentals.CopyTo(skip, 1);
            var max = SpectralAnalysis.IndexOfMaxExcept(fftAnalysis, skip);

            foreach (var spur in fftAnalysis.Spurs)
            {
                if (spur.LeftBin <= max && max <= spur.RightBin)
                    return spur as Spur;
            }
            return new Spur(fftAnalysis, fftAnalysis.BinLocationToFrequency(max), "Largest Spur", SpurTypes.None);
        }
    }
}
