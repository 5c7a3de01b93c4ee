/*
 * Picks the numberOfTones strongest tones by repeated peak searches, ranking candidates by the bin
 * values summed over each spur's amplitude cone. Each search excludes the DC spur and every spur
 * found so far. For complex data, each peak's mirror at the negated frequency is excluded as well,
 * and only the stronger of the pair is kept. The candidates are sorted strongest first, and their
 * untransformed frequencies are returned, negative when the mirror side won.
 */
using System;
using System.Collections.Generic;
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;
using System.Linq;

namespace DortaTor.Shared.FftAnalysis.Strategies.FundamentalToneProviders
{
    public class HighestAmplitudeFundamentalTonesProvider : IFundamentalTonesProvider
    {
        private readonly int numberOfTones;

        public HighestAmplitudeFundamentalTonesProvider(int numberOfTones)
        {
            this.numberOfTones = numberOfTones;
        }

        public double[] GetFundamentalTones(IFFTAnalysisWrapper fftAnalysis)
        {
            // Maps each kept candidate spur to its signed untransformed frequency, which becomes
            // the returned value.
            var rememberUntransformed = new Dictionary<ISpur, double>();
            List<ISpur> skip = new List<ISpur>() { new AmplitudelessSpur(fftAnalysis, fftAnalysis.DCFrequency, "Temp DC Spur", SpurTypes.DC) };
            // The search runs three times as many passes as tones requested, which gives the
            // ranking more candidates; for example, 2 tones means 6 searches.
            for (int i = 0; i < numberOfTones * 3; ++i)
            {
                int maxBin = SpectralAnalysis.IndexOfMaxExcept(fftAnalysis, skip.ToArray());
                var spur = new AmplitudelessSpur(fftAnalysis, maxBin, "Temp", SpurTypes.Fundamental);
                var binFrequency = fftAnalysis.BinLocationToFrequency(maxBin);
                var untransformedFrequency = fftAnalysis.InverseTransform(binFrequency);
                skip.Add(spur);
                if (fftAnalysis.IsComplex)
                {
                    var mirror = new AmplitudelessSpur(fftAnalysis, fftAnalysis.TransformFrequency(-untransformedFrequency), "Temp", SpurTypes.Fundamental);
                    skip.Add(mirror);
                    // The comparison is negative when spur sums more than mirror, so spur is kept;
                    // on a tie, the mirror and its negative frequency are kept.
                    if (CompareNaiveAmplitudes(fftAnalysis)(spur, mirror) < 0)
                        rememberUntransformed[spur] = untransformedFrequency;
                    else
                        rememberUntransformed[mirror] = -untransformedFrequency;
                }
                else
                {
                    rememberUntransformed[spur] = untransformedFrequency;
                }
            }
            var highestTones = rememberUntransformed.Keys.ToList();
            highestTones.Sort(CompareNaiveAmplitudes(fftAnalysis));
            var realHighestTones = highestTones.Take(numberOfTones);
            return realHighestTones.Select(a => rememberUntransformed[a]).ToArray();
        }

        private Comparison<ISpur> CompareNaiveAmplitudes(IFFTAnalysisWrapper analysis) 
        {
            return (a, b) => {
                int aFrom, aTo, bFrom, bTo;
                analysis.CalculateSpurAmplitudeCone(a, out aFrom, out aTo);
                analysis.CalculateSpurAmplitudeCone(b, out bFrom, out bTo);
                double aSum = 0, bSum = 0;
                for (int bin = aFrom; bin <= aTo; ++bin)
                    aSum += analysis.GetBinValue(bin);
                for (int bin = bFrom; bin <= bTo; ++bin)
                    bSum += analysis.GetBinValue(bin);
                // The result is negated so that larger sums sort first. Example: aSum 5 and bSum 3
                // give CompareTo 1, which becomes -1, so a comes before b.
                return -aSum.CompareTo(bSum);
            };
        }
    }
}
