/*
 * Adds a count of Nyquist zones to an analysis.
 */
using DortaTor.Shared.FftAnalysis.Enums;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IHasMultipleNyquistZones : IFFTAnalysisWrapper
    {
        int NyquistZones { get; }
    }
}
