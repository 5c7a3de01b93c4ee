/*
 * Strategy that gives an analysis the sequence of bin indices to visit and the span in hertz they
 * cover.
 */
using System.Collections.Generic;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface ISpectrumIteratorProvider<T> where T : IFFTAnalysisWrapper
    {
        IEnumerable<int> GetSpectrumIterator(T fftAnalysis);
        double GetSpectralLengthInHertz(T fftAnalysis);
    }
}
