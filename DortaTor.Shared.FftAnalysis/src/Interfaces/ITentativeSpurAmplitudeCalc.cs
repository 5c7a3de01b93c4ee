/*
 * Tries to find a spur's amplitude bin range, updating the bins passed by ref and reporting
 * success.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface ITentativeSpurAmplitudeCalc<T> where T : IFFTAnalysisWrapper
    {
        bool TryGetAmplitudeCone(T fftAnalysis, ISpur spur, ref int leftBin, ref int rightBin);
    }
}
