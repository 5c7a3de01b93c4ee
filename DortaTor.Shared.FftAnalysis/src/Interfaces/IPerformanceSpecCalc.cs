/*
 * Strategy that computes one labelled figure from an analysis.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IPerformanceSpecCalc<T> where T : IFFTAnalysisWrapper
    {
        double Calculate(T fftAnalysis);
        string Label { get; }
    }
}
