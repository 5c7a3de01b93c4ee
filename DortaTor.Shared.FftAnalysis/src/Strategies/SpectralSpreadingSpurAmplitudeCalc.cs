/*
 * Gives every spur a fixed-width cone: its center bin plus and minus a radius set at construction.
 * For example, radius 2 around bin 50 yields bins 48 to 52.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public class SpectralSpreadingSpurAmplitudeCalc<T> : SpurAmplitudeCalculatorBase<T>, ITentativeSpurAmplitudeCalc<T> where T : IFFTAnalysisWrapper
    {
        private readonly uint spectralSpreadingRadius;

        public SpectralSpreadingSpurAmplitudeCalc(uint spectralSpreadingRadius)
        {
            this.spectralSpreadingRadius = spectralSpreadingRadius;
        }

        public override void AmplitudeCone(T fftAnalysis, ISpur spur, out int leftBin, out int rightBin)
        {
            leftBin  = spur.CenterBin - (int)spectralSpreadingRadius;
            rightBin = spur.CenterBin + (int)spectralSpreadingRadius;
        }
        /// <summary>
        /// Always returns true, so in a composite no calculator listed after this one is ever
        /// reached.
        /// </summary>
        public bool TryGetAmplitudeCone(T fftAnalysis, ISpur spur, ref int leftBin, ref int rightBin) {
            AmplitudeCone(fftAnalysis, spur, out leftBin, out rightBin);
            return true;
        }
    }
}
