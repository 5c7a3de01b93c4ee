/*
 * Multiplies, in place, the first length entries of a buffer by a three-term cosine-sum window.
 * The buffer holds either real samples or interleaved real and imaginary pairs, and both halves of
 * a pair share one multiplier. The angle starts at zero and steps by 2π/n, so the last sample sits
 * one step short of 2π. The builder constructor gives the builder the same spreading radius as the
 * property, and the coherent gain equals the constant term 0.42.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class Blackman : WindowingRoutineBase
    {
        public Blackman(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(2);
        }
        public Blackman()
        {}
        public override string Name => "Blackman";
        public override uint SpectralSpreadingRadius => 2;

		public override double CoherentGainLinear => 0.42;
        public override double EquivalentNoiseBandwidth => 1.726757;

        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);

            // For complex data n counts pairs, so a complex length of 8 gives n = 4.
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // With n = 4 the multipliers before scaling are 0, 0.34, 1 and 0.34; the peak of 1
                // falls at i = n/2.
                for (var i = 0; i < n; i++)
                {
                    // Blackman
                    var sampleMultiplier = (0.42 - 0.5 * Math.Cos(1 * angle) + 0.08 * Math.Cos(2 * angle)) * scaleFactor;
                    sampleData[i * 2] *= sampleMultiplier;
                    sampleData[i * 2 + 1] *= sampleMultiplier;
                    angle += delta;
                }
            }
            else
            {
                for (var i = 0; i < n; i++)
                {
                    // Blackman
                    sampleData[i] *= (0.42 - 0.5 * Math.Cos(1 * angle) + 0.08 * Math.Cos(2 * angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
