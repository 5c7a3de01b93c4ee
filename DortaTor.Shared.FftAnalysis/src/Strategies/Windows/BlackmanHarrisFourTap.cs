/*
 * Applies a four-term cosine-sum window in place to a real buffer or to interleaved complex pairs,
 * stepping the angle by 2π/n from zero. The coherent gain property is the constant term 0.35875.
 * The builder constructor reports a spreading radius of 3, matching the property, which is wider
 * than the three-term windows.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class BlackmanHarrisFourTap : WindowingRoutineBase
    {
        public BlackmanHarrisFourTap(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(3);
        }
        public BlackmanHarrisFourTap()
        {}
        public override string Name => "BlackmanHarrisFourTap";
        public override uint SpectralSpreadingRadius => 3;

		public override double CoherentGainLinear => 0.35875;
        public override double EquivalentNoiseBandwidth => 2.004353;

        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // Before scaling, the multiplier is about 0.00006 at i = 0 and reaches 1 at i =
                // n/2, where the four coefficients add up exactly.
                for (var i = 0; i < n; i++)
                {
                    // BlackmanHarrisFourTap
                    var sampleMultiplier = (0.35875 - 0.48829 * Math.Cos(angle) + 0.14128 * Math.Cos(2 * angle) - 0.01168 * Math.Cos(3 * angle)) * scaleFactor;
                    sampleData[2 * i + 0] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;
                    angle += delta;
                }
            }
            else
            {
                // The coefficients must stay identical to those in the complex branch above.
                for (var i = 0; i < n; i++)
                {
                    // BlackmanHarrisFourTap
                    sampleData[i] *= (0.35875 - 0.48829 * Math.Cos(angle) + 0.14128 * Math.Cos(2 * angle) - 0.01168 * Math.Cos(3 * angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
