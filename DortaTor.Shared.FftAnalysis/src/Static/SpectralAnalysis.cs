using System;
using System.Collections.Generic;
using DortaTor.Shared.FftAnalysis.Interfaces;
using System.Linq;
using DortaTor.Shared.Analysis.Structs;

namespace DortaTor.Shared.FftAnalysis.Static
{
    /// <summary>
    /// Static class for performing a variety of FFT computations.
    /// </summary>
    public static class SpectralAnalysis
    {

        #region MathHelpers

        /// <summary>
        /// Converts the raw input to decibels.
        /// </summary>
        public static double dB(double raw)
        {
            // Takes a power value. A zero input gives negative infinity and a negative input gives
            // NaN.
            return 10 * Math.Log10(raw);
        }

        /// <summary>
        /// Computes the sum of the array.
        /// </summary>
        /// <param name="array">The input array</param>
        public static double ArraySum(double[] array)
        {
            double total = 0.0;
            for (int i = 0; i < array.Length; i++) total += array[i];
            return total;
        }

        /// <summary>
        /// Decrements or increments the provided index until the array length bound is satisfied. This can also be accompolished by use of modulo.
        /// </summary>
        /// <returns> The index which satisfies the array size bounds given by the bound arrayLength.</returns>
        /// <remarks>
        /// This can also be accomplished by means of the C# modulo operator.
        /// </remarks>
        public static int ArrayWrap(int index, int arrayLength)
        {
            while (index < 0) index += arrayLength;
            while (index >= arrayLength) index -= arrayLength;
            // Loops instead of using %, because % keeps the sign of a negative index. For example
            // ArrayWrap(-3, 8) returns 5. arrayLength must be positive or the loops never end.
            return index;
        }


        /// <summary>
        /// Determines if the two provided indices are within an interval of the delta
        /// </summary>
        /// <remarks>
        /// This function may not work well if the delta provided is larger than length of the array.
        /// </remarks>
        public static bool IsClose(int indexA, int indexB, int delta, int arrayLength)
        {
            indexA = SpectralAnalysis.ArrayWrap(indexA, arrayLength);
            indexB = SpectralAnalysis.ArrayWrap(indexB, arrayLength);

            // The distance is not circular. For an array of 8, indices 0 and 7 are 7 apart, not 1.
            return (delta >= (indexA - indexB) && (delta >= indexB - indexA));
        }

        #endregion

        #region BinOperations
        /// <summary>
        /// Silences the array noise within the bounds of each spur provided in the input-spur array.
        /// </summary>
        /// <remarks>
        /// Used with spur detection algorithms to silences bins which are uninteresting.
        /// </remarks>
        public static List<Tuple<int, double>> SilenceBins(ISpur[] spurArray, double[] amplitudeSpectrum, double silencedValue = 0.0)
        {
            var silencedBins = new List<Tuple<int, double>>();

            foreach (ISpur spur in spurArray)
            {
                for (int i = spur.LeftBin; i <= spur.RightBin; i++)
                {
                    int index = ArrayWrap(i, amplitudeSpectrum.Length);
                    // Bins that already hold the silenced value are not recorded, so restoring
                    // them leaves them unchanged.
                    if (silencedValue != amplitudeSpectrum[index])
                    {
                        silencedBins.Add(new Tuple<int, double>(index, amplitudeSpectrum[index]));
                        amplitudeSpectrum[index] = silencedValue;
                    }
                }
            }

            return silencedBins;
        }

        /// <summary>
        /// Restores the amplitude of the spectrum after silencing bins via <see cref="SilenceBins"/>
        /// </summary>
        /// <param name="silencedBins">The bins operated upon to be silenced.</param>
        /// <param name="amplitudeSpectrum" ref="amplitudeSpectrum">The potentially operated-upon amplitude spectrum.</param>
        /// <returns>The number of bins restored</returns>
        public static int RestoreBins(List<Tuple<int, double>> silencedBins, double[] amplitudeSpectrum)
        {
            int count = 0;
            foreach (var indexVal in silencedBins)
            {
                // Counts restored bins that currently hold 0.0; the count does not affect the
                // restore.
                if (0.0 == amplitudeSpectrum[indexVal.Item1])
                {
                    //if this is a 0.0 then it is likely to be a bin added by another method -e.g. spur detectors
                    count++;
                }

                amplitudeSpectrum[indexVal.Item1] = indexVal.Item2;
            }
            return count;
        }

        /// <summary>
        /// Determines the maximum amplitude bin with excluded spur bins silenced.
        /// </summary>
        public static int IndexOfMaxExcept(IFFTAnalysisWrapper fftAnalysis, ISpur[] exclude)
        {
            // Excluded bins are set to double.MinValue so they never win the max search, and they
            // are restored before returning.
            var silencedBins = SpectralAnalysis.SilenceBins(exclude, fftAnalysis.AmplitudeSpectrum, double.MinValue);
            var iomax2 = SpectralAnalysis.IndexOfMaxValue(fftAnalysis.AmplitudeSpectrum, fftAnalysis.SpectrumIterator);
            SpectralAnalysis.RestoreBins(silencedBins, fftAnalysis.AmplitudeSpectrum);

            return iomax2;
        }


        #endregion

        #region ArrayUtilities

        /// <summary>
        /// Computes an approximate cumulative distribution inverse (ICDF) of the array, with the result representing an approximation of the index corresponding to the accumulation threshold. 
        /// </summary>
        /// <returns>An approximation of the ICDF at the accumulation threshold.</returns>
        public static int ArrayInverseCumulativeFunction(double[] array, double accumulationThreshold)
        {
            double targetValue = 0.0;
            int index = 0;
            while (targetValue < accumulationThreshold && index<array.Length) targetValue += array[index++];

            // Returns one past the bin at which the running sum first reaches the threshold. It
            // returns array.Length if the threshold is never reached, and 0 if the threshold is 0
            // or less.
            return index;
        }

        /// <summary>
        /// Computes the maximum value of the index over the iterator consideringn only values in the index iterator.
        /// </summary>
        public static int IndexOfMaxValue(double[] array, IEnumerable<int> iterator)
        {
            // For an empty array, or when no value exceeds double.MinValue, the result is bin 0.
            if (array.Length == 0) return 0;

            double maxVal = double.MinValue;
            int maxBin = 0;
            foreach (int i in iterator)
            {
                if (array[i] > maxVal)
                {
                    maxVal = array[i];
                    maxBin = i;
                }
            }

            return maxBin;
        }

        /// <summary>
        /// This function zeros out a contiguous block of array bins bounded by the provided values.
        /// </summary>
        /// <returns>
        /// This function returns the sum of the contiguous block of bins which have been zeroed.
        /// </returns>
        /// <remarks>
        /// Other operations, such as amplitude estimations may be computed based upon the zeroing of bins.
        /// </remarks>
        public static double SilenceBins(double[] array, int leftBin, int rightBin)
        {
            double total = 0.0;
            for (int i = leftBin; i <= rightBin; i++)
            {
                total += array[ArrayWrap(i, array.Length)];
                array[ArrayWrap(i, array.Length)] = 0.0;
            }
            return total;
        }
        
        /// <summary>
        /// Computes the cone bounds for the provided bin such that a local peak value bin would return the index span
        /// that could constitute the local power peak.
        /// </summary>
        /// <param name="amplitudeSpectrum">The amplitude spectrum to operate upon.</param>
        /// <param name="centerBin">The bin that would be the local peak within the spectrum being operated upon.</param>
        /// <param name="leftBound">The left-most bin which would encompass the spur, given a local peak value centered at the provided bin.</param>
        /// <param name="rightBound">The right-most bin which would encompass the spur, given a local peak value centered at the provided bin.</param>
        public static void ConeAroundBin(double[] amplitudeSpectrum, int centerBin, out int leftBound, out int rightBound)
        {
            // Walks outward while values keep falling. The bounds stop at the first bin that does
            // not fall, and may go past the array ends; readers wrap them with ArrayWrap.
            int length = amplitudeSpectrum.Length;

            double centerBinValue = amplitudeSpectrum[centerBin];
            leftBound = centerBin - 1;

            double stepValue = amplitudeSpectrum[ArrayWrap(leftBound, length)];
            while (stepValue < centerBinValue) //while step values are increasing away from the center value
            {
                leftBound--;
                centerBinValue = stepValue;
                stepValue = amplitudeSpectrum[ArrayWrap(leftBound, length)];
            }

            centerBinValue = amplitudeSpectrum[centerBin];
            rightBound = centerBin + 1;

            stepValue = amplitudeSpectrum[ArrayWrap(rightBound, length)];
            while (stepValue < centerBinValue) //while step values are increasing away from the center value
            {
                rightBound++;
                centerBinValue = stepValue;
                stepValue = amplitudeSpectrum[ArrayWrap(rightBound, length)];
            }
        }

        #endregion

        #region Conversions

        /// <inheritdoc cref="IFFTAnalysisWrapper.FrequencyToBinLocation(double, bool, int)"/>
        public static int FrequencyToBinLocation(int amplitudeSpectrumLength, double frequency, double sampleRate)
        {
            // Rounds to the nearest bin. With length 1024 and sampleRate 1000, 100 Hz gives 102.4
            // + 0.5, which truncates to bin 102.
            return (int)(0.5 + ((double)amplitudeSpectrumLength) * frequency / sampleRate);
        }

        /// <inheritdoc cref="IFFTAnalysisWrapper.BinLocationToFrequency(int, bool, double)" />
        public static double BinLocationToFrequency(int amplitudeSpectrumLength, int binLocation, double sampleRate)
        {
            return (((double)binLocation) * sampleRate) / ((double)amplitudeSpectrumLength);
        }
        #endregion
        /// <summary>
        /// Computes the occupied bandwidth based upon the provided array and an internal threshold value of 99% (which corresponds to the number of bins below the 99% bound on each side of the sum of the array, symmetrically)
        /// </summary>
        public static void OccupiedBandwidth(double[] amplitudeSpectrum, out int leftBound, out int rightBound, double occupiedAmplitudePercentage = 0.99)
        {
            double sum = ArraySum(amplitudeSpectrum);
            // With the default 0.99 the bounds fall at 0.5% and 99.5% of the total power.
            double lo = sum * (1.0 - occupiedAmplitudePercentage) / 2.0;
            double hi = sum * (1.0 + occupiedAmplitudePercentage) / 2.0;
            leftBound = ArrayInverseCumulativeFunction(amplitudeSpectrum, lo);
            rightBound = ArrayInverseCumulativeFunction(amplitudeSpectrum, hi);
        }

        #region SimpleSpurDetection


        /// <summary>
        /// Known spurs are zeroed first so they cannot be detected again, and they are restored
        /// before returning.
        /// </summary>
        public static Spur[] DetectUnnamedSpurs(this IHasSpurs analysis, Func<IHasSpurs, Spur, bool> detector)
        {
            var silencedBins = SilenceBins(analysis.Spurs, analysis.AmplitudeSpectrum);

            var localPeaks = new List<ISpur>();
            foreach (var index in analysis.SpectrumIterator)
            {
                var spurProposed = new Spur(analysis,
                    analysis.BinLocationToFrequency(index),
                    "Detected", SpurTypes.None);

                if (detector(analysis, spurProposed))
                {
                    localPeaks.Add(spurProposed);
                }
            }

            //Lets double check and remove any spurs which overlapped each other
            while(DetectOverlappingSpurs(analysis, localPeaks, out ISpur spur1, out ISpur spur2))
            {
                if(spur1 is Spur realSpur1 && spur2 is Spur realSpur2)
                {
                    if (realSpur1.AmplitudeRaw > realSpur2.AmplitudeRaw)
                    {
                        localPeaks.Remove(spur2);
                    }
                    else
                    {
                        localPeaks.Remove(spur1);
                    }
                }
                else
                {
                    localPeaks.Remove(spur1);
                }

            }

            SpectralAnalysis.RestoreBins(silencedBins, analysis.AmplitudeSpectrum);

            return localPeaks.OfType<Spur>().ToArray();
        }

        public static bool DetectOverlappingSpurs(this IFFTAnalysisWrapper self, IEnumerable<ISpur> spurs, out ISpur spur1, out ISpur spur2)
        {
            return DetectOverlappingSpurs(self.AmplitudeSpectrumLength, spurs, out spur1, out spur2);
        }

        public static bool DetectOverlappingSpurs(int amplitudeSpectrumLength, IEnumerable<ISpur> spurs, out ISpur spur1, out ISpur spur2)
        {
            var allSpurs = spurs.ToArray();
            for (int nSpur = 0; nSpur < allSpurs.Length; nSpur++)
            {
                for (int overlapCheckSpur = nSpur + 1; overlapCheckSpur < allSpurs.Length; overlapCheckSpur++)
                {
                    var evaluatedSpur = allSpurs[nSpur];
                    var overlappingSpur = allSpurs[overlapCheckSpur];

                    var realEvaluatedSpurLocation = ArrayWrap(evaluatedSpur.LeftBin, amplitudeSpectrumLength);
                    var realEndEvaluatedSpurLocation = ArrayWrap(evaluatedSpur.RightBin, amplitudeSpectrumLength);

                    var realOverlappedTestSpurLocation = ArrayWrap(overlappingSpur.LeftBin, amplitudeSpectrumLength);
                    var realEndOverlappedSpurLocation = ArrayWrap(overlappingSpur.RightBin, amplitudeSpectrumLength);

                    // Compares wrapped bins without circular handling, so a spur that crosses the
                    // array end wraps to RightBin < LeftBin and may not be recognised as
                    // overlapping.
                    if (realEvaluatedSpurLocation >= realOverlappedTestSpurLocation && realEvaluatedSpurLocation <= realEndOverlappedSpurLocation
                      || realEndEvaluatedSpurLocation >= realOverlappedTestSpurLocation && realEndEvaluatedSpurLocation <= realEndOverlappedSpurLocation
                      || realOverlappedTestSpurLocation >= realEvaluatedSpurLocation && realOverlappedTestSpurLocation <= realEndEvaluatedSpurLocation)
                    {
                        spur1 = evaluatedSpur;
                        spur2 = overlappingSpur;
                        return true;
                    }
                }
            }

            spur1 = null;
            spur2 = null;
            return false;
        }



        #endregion
    }
}
