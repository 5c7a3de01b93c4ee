/*
 * Applies a five-term cosine-sum window in place to the first length entries of a real buffer or
 * of interleaved complex pairs, with the angle growing by 2π/n from zero. The coherent gain
 * property equals the constant term 0.215578948, the smallest among these windows. The builder
 * constructor reports a spreading radius of 4, matching the property.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class FlatTop : WindowingRoutineBase
    {
        public FlatTop(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(4);
        }
        public FlatTop()
        {}
        public override string Name => "FlatTop";
        public override uint SpectralSpreadingRadius => 4;

        public override double CoherentGainLinear => 0.215578948;
        public override double EquivalentNoiseBandwidth => 3.770246506303;


        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // Before scaling, the multiplier at i = 0 is about -0.00042, so the edge samples
                // change sign slightly. At i = n/2 the five coefficients add to 1.
                for (var i = 0; i < n; i++)
                {
                    // FlatTop
                    var sampleMultiplier = (0.215578948 - 0.41663158 * Math.Cos(1.0 * angle) + 0.277263158 * Math.Cos(2.0 * angle) - 0.083578947 * Math.Cos(3.0 * angle) + 0.006947368 * Math.Cos(4.0 * angle)) * scaleFactor;
                    sampleData[2 * i + 0] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;
                    angle += delta;
                }
            }
            else
            {
                // Keep these coefficients identical to the complex branch above.
                for (var i = 0; i < n; i++)
                {
                    // FlatTop
                    sampleData[i] *= (0.215578948 - 0.41663158 * Math.Cos(1.0 * angle) + 0.277263158 * Math.Cos(2.0 * angle) - 0.083578947 * Math.Cos(3.0 * angle) + 0.006947368 * Math.Cos(4.0 * angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
