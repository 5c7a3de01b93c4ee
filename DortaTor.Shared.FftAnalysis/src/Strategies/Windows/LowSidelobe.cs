/*
 * Multiplies a real or interleaved-complex buffer, in place, by a five-term cosine-sum window,
 * advancing the angle by 2π/n from zero over the first length entries. The coherent gain property
 * equals the constant coefficient 0.323215218. The builder constructor reports a spreading radius
 * of 4, matching the property.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class LowSidelobe : WindowingRoutineBase
    {
        public LowSidelobe(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(4);
        }
        public LowSidelobe()
        {}
        public override string Name => "LowSidelobe";
        public override uint SpectralSpreadingRadius => 4;

        public override double CoherentGainLinear => 0.323215218;
        public override double EquivalentNoiseBandwidth => 2.215350782519;

        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            // For complex data n counts pairs, so an odd complex length leaves its last entry
            // unscaled.
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // Before scaling, the multiplier is about 0.00002 at i = 0 and reaches 1 at i =
                // n/2, where the five coefficients add up.
                for (var i = 0; i < n; i++)
                {
                    // LowSidelobe
                    var sampleMultiplier = (0.323215218 - 0.471492057 * Math.Cos(1.0 * angle) + 0.175534280 * Math.Cos(2.0 * angle) - 0.028497078 * Math.Cos(3.0 * angle) + 0.001261367 * Math.Cos(4.0 * angle)) * scaleFactor;
                    sampleData[2 * i + 0] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;
                    angle += delta;
                }
            }
            else
            {
                // The real branch must use exactly the coefficients of the complex branch.
                for (var i = 0; i < n; i++)
                {
                    // LowSidelobe
                    sampleData[i] *= (0.323215218 - 0.471492057 * Math.Cos(1.0 * angle) + 0.175534280 * Math.Cos(2.0 * angle) - 0.028497078 * Math.Cos(3.0 * angle) + 0.001261367 * Math.Cos(4.0 * angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
