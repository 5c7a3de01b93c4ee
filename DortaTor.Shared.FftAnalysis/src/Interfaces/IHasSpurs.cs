/*
 * Adds spurs, with and without amplitudes, and the fundamental tones to an analysis.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IHasSpurs : IFFTAnalysisWrapper
    {
        ISpur[] SpursWithoutAmplitudes { get; }
        ISpur[] Spurs { get; }
        double[] UntransformedFundamentalTones { get; }
        ISpur[] Fundamentals { get; }
    }
}
