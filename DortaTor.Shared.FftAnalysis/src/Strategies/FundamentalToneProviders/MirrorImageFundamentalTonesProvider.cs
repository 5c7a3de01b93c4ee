/*
 * For each fixed tone, compares the bin value at the tone's transformed frequency with the bin
 * value at the transformed negated frequency. The sign is flipped when the negated side is larger,
 * and the positive sign is kept on a tie. The result is a new array, so the array given at
 * construction stays unchanged.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.FundamentalToneProviders
{
    public class MirrorImageFundamentalTonesProvider : IFundamentalTonesProvider
    {
        private readonly double[] fundamentalTones;

        public MirrorImageFundamentalTonesProvider(double[] fundamentalTones)
        {
            this.fundamentalTones = fundamentalTones;
        }

        public double[] GetFundamentalTones(IFFTAnalysisWrapper fftAnalysis)
        {
            var accuratelyFundamentalTones = fundamentalTones.Clone() as double[];
            for (int i = 0; i < accuratelyFundamentalTones.Length; i++)
            {
                var f = accuratelyFundamentalTones[i];
                var amplitude = fftAnalysis.GetBinValue(fftAnalysis.FrequencyToBinLocation(fftAnalysis.TransformFrequency(f)));
                var mirroredAmplitude = fftAnalysis.GetBinValue(fftAnalysis.FrequencyToBinLocation(fftAnalysis.TransformFrequency(-f)));
                if (mirroredAmplitude > amplitude)
                    accuratelyFundamentalTones[i] = -f;
            }
            return accuratelyFundamentalTones;
        }
    }
}
