/*
 * Lists every intermodulation product of the analysis's fundamentals up to an order limit, tagging
 * each one as DC, fundamental, image or harmonic. It keeps a multiplier for each fundamental,
 * counts through every combination like an odometer, and turns each combination into a labelled
 * spur at the transformed frequency.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Static;
using System;
using System.Collections.Generic;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public class HarmonicSpurProvider<T> : ISpurProvider<T> where T : IHasSpurs
    {
        private readonly int maxSpurOrder;
        
        public HarmonicSpurProvider(int maxSpurOrder)
        {
            this.maxSpurOrder = maxSpurOrder;
        }

        public virtual ISpur[] GetBands(T fftAnalysis)
        {
            var fundamentals = fftAnalysis.UntransformedFundamentalTones;
            // An empty set of fundamentals would leave `numberOfFundamentals - 1` negative in the
            // loop below, so the method throws instead.
            if (fundamentals == null || fundamentals.Length == 0)
                throw new ArgumentException("Fundamentals array was null or empty; this should not occur.");
            var numberOfFundamentals = fundamentals.Length;
            // The order budget is split evenly across the fundamentals. With maxSpurOrder 3, one
            // fundamental gets 4 and two fundamentals get 2 each. A maxSpurOrder of 0 yields only
            // DC.
            var maxSpurOrderPerFundamental = 1 + maxSpurOrder / fundamentals.Length;
            // If the first fundamental is negative, the sign test for half spectra is flipped, so
            // spurs are kept on the side where that fundamental lies.
            var uniformityMultiplier = 0 > fundamentals[0] ? -1 : 1;

            var multiplierArrays = new int[numberOfFundamentals][];

            // Each fundamental gets a multiplier table laid out as 0, 1, ..., n-1, then -(n-1),
            // ..., -1. With n = 4 this is [0,1,2,3,-3,-2,-1] and arraySize is 7.
            var arraySize = 2 * maxSpurOrderPerFundamental - 1;
            for (var i = 0; i < numberOfFundamentals; i++)
            {
                multiplierArrays[i] = new int[arraySize];

                for (var j = 0; j < maxSpurOrderPerFundamental; j++)
                    multiplierArrays[i][j] = j;

                for (var j = -1; j > -maxSpurOrderPerFundamental; j--)
                    multiplierArrays[i][arraySize + j] = j;
            }

            var spurSequence = new List<ISpur>();
            var multipliers = new int[numberOfFundamentals];
            // The loop visits arraySize^numberOfFundamentals combinations. It stops when the last
            // digit overflows, because the carry never resets the last digit.
            while (multipliers[numberOfFundamentals - 1] < arraySize)
            {
                double carrierFrequency = 0;
                var spurLabel = "";
                var frequencySum = 0;
                var spurBinSum = 0;
                for (var fundamental = 0; fundamental < numberOfFundamentals; fundamental++)
                {
                    var multiplier = multiplierArrays[fundamental][multipliers[fundamental]];
                    // This is a sum of squared multipliers. It is 0 only when every multiplier is
                    // 0, and it is 1 only when exactly one multiplier is ±1 and the rest are 0.
                    frequencySum += multiplier * multiplier;
                    spurBinSum += multiplier;
                    carrierFrequency += multiplier * fundamentals[fundamental];
                    var freqLabel = "F" + (1 + fundamental);
                    if ("" == spurLabel)
                    {
                        if (0 < multiplier) spurLabel = $"{spurLabel}{(1 == multiplier ? "" : multiplier.ToString())}{freqLabel}";
                        if (0 > multiplier) spurLabel = $"{spurLabel}{(-1 == multiplier ? "-" : multiplier.ToString())}{freqLabel}";
                    }
                    else
                    {
                        if (0 < multiplier) spurLabel = $"{spurLabel} + {(1 == multiplier ? "" : multiplier.ToString())}{freqLabel}";
                        // A leading -1 prints as "-F1", while a later -1 prints as " - F2". For
                        // example, multipliers (2,-1) give "2F1 - F2".
                        if (0 > multiplier) spurLabel = $"{spurLabel} - {(-1 == multiplier ? "" : (-1 * multiplier).ToString())}{freqLabel}";
                    }
                }

                var spurType = SpurTypes.Harmonic;
                if (0 == frequencySum)
                {
                    spurType = SpurTypes.DC;
                    spurLabel = "DC";
                }
                if (1 == frequencySum)
                {
                    spurType = SpurTypes.Fundamental;
                    // With a sum of squares of 1, a bin sum of -1 means the lone nonzero
                    // multiplier is -1, that is, the mirrored fundamental.
                    if (-1 == spurBinSum)
                        spurType = SpurTypes.Image;
                }

                // Half spectra drop carriers on the opposite side from the first fundamental,
                // unless the data is complex-to-real.
                if (!fftAnalysis.IsHalfSpectrum || fftAnalysis.IsComplexToReal || 0 <= carrierFrequency * uniformityMultiplier)
                    spurSequence.Add(new AmplitudelessSpur(fftAnalysis, fftAnalysis.TransformFrequency(carrierFrequency), spurLabel, spurType));

                multipliers[0]++;

                //We check if we need to roll to the next multiplier - the "add with carry" bit
                for (var order = 0; order < numberOfFundamentals; order++)
                {
                    if (multipliers[order] == arraySize && order < (numberOfFundamentals - 1))
                    {
                        multipliers[order] = 0;
                        multipliers[order + 1]++;
                    }
                }
            }
            return spurSequence.ToArray();
        }

        [Obsolete("Use SpectralAnalysis.DetectOverlappingSpurs instead.")]
        public static bool DoSpursOverlap(ISpur[] spurArray, int amplitudeSpectrumLength)
        {
            // Forwards to `DetectOverlappingSpurs` and discards its two out values.
            return SpectralAnalysis.DetectOverlappingSpurs(amplitudeSpectrumLength, spurArray, out var _, out var _);
        }
    }
}
