/*
 * Supplies the fundamental tone frequencies to analyze for a given analysis.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IFundamentalTonesProvider
    {
        double[] GetFundamentalTones(IFFTAnalysisWrapper fftAnalysis);
    }
}
