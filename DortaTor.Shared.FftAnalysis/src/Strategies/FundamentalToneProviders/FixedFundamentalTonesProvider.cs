/*
 * Returns a copy of the tones given at construction, whatever the analysis holds, so a caller can
 * change the returned array without affecting later calls.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.FundamentalToneProviders
{
    public class FixedFundamentalTonesProvider : IFundamentalTonesProvider
    {
        private readonly double[] fundamentalTones;

        public FixedFundamentalTonesProvider(double[] fundamentalTones)
        {
            this.fundamentalTones = fundamentalTones;
        }

        public double[] GetFundamentalTones(IFFTAnalysisWrapper fftAnalysis)
        {
            return fundamentalTones.Clone() as double[];
        }
    }
}
