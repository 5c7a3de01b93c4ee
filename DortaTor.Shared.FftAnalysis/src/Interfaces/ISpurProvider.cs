/*
 * Strategy that produces the spur bands for an analysis of type T.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface ISpurProvider<T> where T : IFFTAnalysisWrapper
    {
        ISpur[] GetBands(T fftAnalysis);
    }
}
