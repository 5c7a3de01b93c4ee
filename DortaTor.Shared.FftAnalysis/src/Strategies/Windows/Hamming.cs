/*
 * Multiplies the first length entries of a real or interleaved-complex buffer, in place, by a
 * two-term cosine window. The angle steps from zero by 2π/n. The coherent gain property is the
 * constant term 0.54, and the builder constructor reports a spreading radius of 1, matching the
 * property.
 */
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class Hamming : WindowingRoutineBase
    {
        public Hamming(FourierAnalysisBuilder builder)
        {
            builder.SpectralSpreadingRadius(1);
        }
        public Hamming()
        {}
        public override string Name => "Hamming";
        public override uint SpectralSpreadingRadius => 1;

		public override double CoherentGainLinear => 0.54;
        public override double EquivalentNoiseBandwidth => 1.362826;
	    

        protected override void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale)
        {
            double scaleFactor = GetScaleFactor(useCgScale);
            int n = isComplex ? length / 2 : length;

            double delta = TwoPI / n;
            double angle = 0;

            if (isComplex)
            {
                // The multiplier does not reach zero at the edges: with n = 4 it is 0.08, 0.54, 1
                // and 0.54 before scaling.
                for (var i = 0; i < n; i++)
                {
                    // Hamming
                    var sampleMultiplier = (0.54 - 0.46 * Math.Cos(angle)) * scaleFactor;
                    sampleData[2 * i + 0] *= sampleMultiplier;
                    sampleData[2 * i + 1] *= sampleMultiplier;
                    angle += delta;
                }
            }
            else
            {
                // Same formula as the complex branch; both copies must change together.
                for (var i = 0; i < n; i++)
                {
                    // Hamming
                    sampleData[i] *= (0.54 - 0.46 * Math.Cos(angle)) * scaleFactor;
                    angle += delta;
                }
            }
        }
    }
}
