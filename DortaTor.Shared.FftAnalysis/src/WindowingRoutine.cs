/*
 * Delegate shape for building a windowing routine from a builder.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Strategies;

namespace DortaTor.Shared.FftAnalysis
{
    public delegate IWindowingRoutine WindowingRoutineFactory(FourierAnalysisBuilder builder);
}
