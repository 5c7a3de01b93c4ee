/*
 * Strategy that picks the largest spur of an analysis of type T.
 */
using DortaTor.Shared.Analysis.Structs;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{

	public interface ILargestSpurCalc<T> where T : IFFTAnalysisWrapper
	{
		Spur Calculate(T fftAnalysis);
	}

}
