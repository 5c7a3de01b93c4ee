/*
 * Serves both the typed and untyped calculator interfaces: subclasses implement only the typed
 * AmplitudeCone, and the untyped overload forwards to it after a runtime type check.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public abstract class SpurAmplitudeCalculatorBase<T> : ISpurAmplitudeCalc<T>, ISpurAmplitudeCalc where T : IFFTAnalysisWrapper
    {
        public abstract void AmplitudeCone(T fftAnalysis, ISpur spur, out int leftBin, out int rightBin);

        public void AmplitudeCone(IFFTAnalysisWrapper fftAnalysis, ISpur spur, out int leftBin, out int rightBin)
        {
            // A null analysis also fails this check and throws.
            if (fftAnalysis is T analysis)
            {
                this.AmplitudeCone(analysis, spur, out leftBin, out rightBin);
            }
            else
            {
                throw new NotSupportedException("Analysis is not of type " + typeof(T).Name);
            }
        }
    }
}
