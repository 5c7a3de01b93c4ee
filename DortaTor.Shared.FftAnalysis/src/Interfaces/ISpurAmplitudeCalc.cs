/*
 * Computes the bin range a spur's amplitude is taken over and returns it through out parameters;
 * the generic form adds an overload typed to one kind of analysis.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface ISpurAmplitudeCalc
    {
		void AmplitudeCone(IFFTAnalysisWrapper fftAnalysis, ISpur spur, out int leftBin, out int rightBin);
	}

	public interface ISpurAmplitudeCalc<T> : ISpurAmplitudeCalc where T : IFFTAnalysisWrapper
    {
        void AmplitudeCone(T fftAnalysis, ISpur spur, out int leftBin, out int rightBin);
    }
}
