/*
 * Multiplies a real or interleaved-complex buffer, in place, by a three-term cosine-sum window
 * with high-precision coefficients. The angle steps from zero by 2π/n, so the final sample lies
 * one step before 2π. The coherent gain property is the constant coefficient rounded to eleven
 * places. The builder constructor reports a spreading radius of 2, the same as the property.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class ExactBlackman : WindowingRoutineBase
    {
        public ExactBlackman(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(2);
        }
        public ExactBlackman()
        {}

        public override string Name => "ExactBlackman";
        public override uint SpectralSpreadingRadius => 2;

		public override double CoherentGainLinear => 0.42659071367;
        public override double EquivalentNoiseBandwidth => 1.693699;


        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // Before scaling, the multiplier starts near 0.0069 at i = 0, which is not zero,
                // and reaches 1 at i = n/2.
                for (var i = 0; i < n; i++)
                {
                    // ExactBlackman
                    var sampleMultiplier = (0.42659071367153911648 - 0.49656061908856406974 * Math.Cos(1 * angle) + 0.07684866723989681741 * Math.Cos(2 * angle)) * scaleFactor;
                    sampleData[2 * i] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;

                    angle += delta;
                }
            }
            else
            {
                // These coefficients repeat the complex branch; any edit must be copied to both.
                for (var i = 0; i < n; i++)
                {
					// ExactBlackman
					sampleData[i] *= (0.42659071367153911648 - 0.49656061908856406974 * Math.Cos(1 * angle) + 0.07684866723989681741 * Math.Cos(2 * angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
