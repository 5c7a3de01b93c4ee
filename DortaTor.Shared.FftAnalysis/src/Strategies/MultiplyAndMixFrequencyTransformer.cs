/*
 * Maps a frequency through a scale-then-offset step and back, as f * multiplier + postMix; with
 * multiplier 2 and postMix 10, a frequency of 100 becomes 210.
 */
namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public class MultiplyAndMixFrequencyTransformer : DortaTor.Shared.FftAnalysis.Interfaces.IFrequencyTransformer
    {
        private readonly double multiplier;
        private readonly double postMix;
        public MultiplyAndMixFrequencyTransformer(double _multiplier, double _postMix)
        {
            this.multiplier = _multiplier;
            this.postMix = _postMix;
        }
        public double Transform(double frequency)
        {
            return frequency * multiplier + postMix;
        }
        /// <summary>
        /// Undoes Transform, so 210 returns to 100; a zero multiplier yields infinity or NaN.
        /// </summary>
        public double InverseTransform(double transformedFrequency)
        {
            return (transformedFrequency - postMix) / multiplier;
        }
    }
}
