/*
 * Applies a seven-term cosine-sum window in place to the first length entries of a real buffer or
 * of interleaved complex pairs. The angle starts at zero and grows by 2π/n per sample or pair. The
 * coherent gain property repeats the constant coefficient exactly. The builder constructor reports
 * a spreading radius of 6, matching the property and reflecting the wide main lobe of so many
 * terms.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class BlackmanHarrisSevenTap : WindowingRoutineBase
    {
        public BlackmanHarrisSevenTap(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(6);
        }
        public BlackmanHarrisSevenTap()
        {}
        public override string Name => "BlackmanHarrisSevenTap";
        public override uint SpectralSpreadingRadius => 6;

        public override double CoherentGainLinear => 0.27105140069342415;
        public override double EquivalentNoiseBandwidth => 2.631905;

        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // Before scaling, the multiplier at i = 0 is about 6e-8, and at i = n/2 the
                // alternating terms add to 1.
                for (var i = 0; i < n; i++)
                {
                    // BlackmanHarrisSevenTap
                    var sampleMultiplier = (0.27105140069342415 - 0.43329793923448606 * Math.Cos(1 * angle) + 0.21812299954311062 * Math.Cos(2 * angle) - 0.06592544638803090 * Math.Cos(3 * angle) + 0.010811742098372268 * Math.Cos(4 * angle) - 0.0007765848252250934 * Math.Cos(5 * angle) + 1.3887217350903198e-05 * Math.Cos(6 * angle)) * scaleFactor;
                    sampleData[2 * i + 0] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;
                    angle += delta;
                }
            }
            else
            {
                // The real branch repeats the complex branch's seven coefficients; both copies
                // must change together.
                for (var i = 0; i < n; i++)
                {
                    // BlackmanHarrisSevenTap
                    sampleData[i] *= (0.27105140069342415 - 0.43329793923448606 * Math.Cos(1 * angle) + 0.21812299954311062 * Math.Cos(2 * angle) - 0.06592544638803090 * Math.Cos(3 * angle) + 0.010811742098372268 * Math.Cos(4 * angle) - 0.0007765848252250934 * Math.Cos(5 * angle) + 1.3887217350903198e-05 * Math.Cos(6 * angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
