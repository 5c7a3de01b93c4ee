/*
 * Factory for the harmonic band provider, built new on each call with a fixed argument of 6.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Strategies;

namespace DortaTor.Shared.FftAnalysis.Singletons
{
    public class SpurProviders
    {
        public static ISpurProvider<T> HarmonicBands<T>() where T : IHasSpurs
        {
            return new HarmonicSpurProvider<T>(6);
        }
    }
}
