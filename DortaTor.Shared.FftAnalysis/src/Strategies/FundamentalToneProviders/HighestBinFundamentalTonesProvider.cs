/*
 * Finds numberOfTones tones by repeated peak search. Each pass takes the highest bin not covered
 * by the DC spur or by an earlier find, records its untransformed frequency in the order found,
 * and excludes that spur from later passes. For complex data, the spur at the negated frequency is
 * excluded as well, so the other side of a found tone cannot be picked later.
 */
using System.Collections.Generic;
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;

namespace DortaTor.Shared.FftAnalysis.Strategies.FundamentalToneProviders
{
    public class HighestBinFundamentalTonesProvider : IFundamentalTonesProvider
    {
        private readonly int numberOfTones;

        public HighestBinFundamentalTonesProvider(int numberOfTones)
        {
            this.numberOfTones = numberOfTones;
        }

        public double[] GetFundamentalTones(IFFTAnalysisWrapper fftAnalysis)
        {
            // A numberOfTones of zero gives an empty array.
            double[] tones = new double[numberOfTones];
            List<ISpur> skip = new List<ISpur>() { new AmplitudelessSpur(fftAnalysis, fftAnalysis.DCFrequency, "Temp DC Spur", SpurTypes.DC) };
            for (int i = 0; i < numberOfTones; ++i)
            {
                int maxBin = SpectralAnalysis.IndexOfMaxExcept(fftAnalysis, skip.ToArray());
                var spur = new AmplitudelessSpur(fftAnalysis, maxBin, "Temp", SpurTypes.Fundamental);
                var binFrequency = fftAnalysis.BinLocationToFrequency(maxBin);
                var untransformedFrequency = fftAnalysis.InverseTransform(binFrequency);
                tones[i] = untransformedFrequency;
                skip.Add(spur);
                if (fftAnalysis.IsComplex)
                    skip.Add(new AmplitudelessSpur(fftAnalysis, fftAnalysis.TransformFrequency(-untransformedFrequency), "Temp", SpurTypes.Fundamental));
            }
            return tones;
        }
    }
}
