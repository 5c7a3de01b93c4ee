/*
 * Applies a raised-cosine window in place to a real buffer or to interleaved complex pairs. The
 * angle steps from zero by 2π/n, so sample n would repeat sample 0. The coherent gain property is
 * 0.5, and the builder constructor reports a spreading radius of 1, the same as the property.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class Hann : WindowingRoutineBase
    {
        public Hann(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(1);
        }
        public Hann()
        {}
        public override string Name => "Hann";
        public override uint SpectralSpreadingRadius => 1;

		public override double CoherentGainLinear => 0.5;
        public override double EquivalentNoiseBandwidth => 1.5;

        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            int n = isComplex ? length / 2 : length;

            // A zero length makes delta infinite, but neither loop then runs, so the buffer is
            // unchanged.
            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // With n = 4 the multipliers before scaling are 0, 0.5, 1 and 0.5.
                for (var i = 0; i < n; i++)
                {
                    // Hann
                    var sampleMultiplier = (0.5 * (1 - Math.Cos(angle))) * scaleFactor;
                    sampleData[2 * i + 0] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;
                    angle += delta;
                }
            }
            else
            {
                for (var i = 0; i < n; i++)
                {
                    // Hann
                    sampleData[i] *= (0.5 * (1 - Math.Cos(angle))) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
