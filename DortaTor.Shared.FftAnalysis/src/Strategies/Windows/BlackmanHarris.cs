/*
 * Multiplies the first length entries of a real or interleaved-complex buffer, in place, by a
 * three-term cosine-sum window whose coherent gain property equals its constant term 0.42323. The
 * angle advances by 2π/n from zero. The builder constructor passes the builder the same spreading
 * radius of 2 that the property reports.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class BlackmanHarris : WindowingRoutineBase
    {
        public BlackmanHarris(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(2);
        }
        public BlackmanHarris()
        {}

        public override string Name => "BlackmanHarris";

        public override uint SpectralSpreadingRadius => 2;

		public override double CoherentGainLinear => 0.42323;
        public override double EquivalentNoiseBandwidth => 1.708538;

        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            // An odd complex length leaves its last entry untouched; for example, length 7 gives n
            // = 3 and scales entries 0 to 5.
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // Before scaling, the multiplier rises from about 0.0049 at i = 0 to 1 at i = n/2.
                for (var i = 0; i < n; i++)
                {
                    // BlackmanHarris
                    var sampleMultiplier = (0.42323 - 0.49755 * Math.Cos(1 * angle) + 0.07922 * Math.Cos(2 * angle)) * scaleFactor;
                    sampleData[2 * i] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;

                    angle += delta;
                }
            }
            else
            {
                // Uses the same coefficients as the complex branch; a change to one must be made
                // in both.
                for (var i = 0; i < n; i++)
                {
                    // BlackmanHarris
                    sampleData[i] *= (0.42323 - 0.49755 * Math.Cos(1 * angle) + 0.07922 * Math.Cos(2 * angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
