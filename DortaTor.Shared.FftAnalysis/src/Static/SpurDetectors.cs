using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Static
{
    /// <summary>
    /// Includes functions which can be used as an argument for ISpurProvider.GetBands().<br/>
    /// There is a function for thresholding by spur amplitude, and there are two functions for thresholding based on noise floor.<br/>
    /// The two functions for thresholding by noise floor are not the same. Read carefully to determine which is appropriate for your use.
    /// </summary>
    public static class SpurDetectors
    {
        /// <summary>
        /// Returns all spurs above the given dBFS amplitude.<br/>
        /// Use this function to guarantee that all comparing systems will use exactly the same threshold, because that threshold is absolute.
        /// The amplitude of the spur as given by fftAnalysis.ConvertRawAmplitudeToDBFS(spur.Amplitude).
        /// </summary>
        /// <param name="absoluteAmplitude_dBFS">
        /// Specified in dBFS. 0 dBFS is full scale.
        /// </param>
        /// <returns></returns>
        public static Func<IHasSpurs, Spur, bool> AboveAmplitude(double absoluteAmplitude_dBFS)
        {
            // The threshold is absolute, so it does not depend on the noise or the carrier of the
            // analysis it is applied to.
            return (IHasSpurs hasSpurs, Spur spur) =>
            {
                // Both sides are in dBFS, and equality does not pass.
                return hasSpurs.ConvertRawAmplitudeToDBFS(spur.AmplitudeRaw) > absoluteAmplitude_dBFS;
            };
        }

        /// <summary>
        /// Returns the requested percentile spur amplitude. This should be considered to be a simple means of preventing massive numbers of spurs
        /// from being analyzed. This approach will result in the specified percentile of spurs to be analyzed regardless of how high the noise floor is.
        /// </summary>
        /// <param name="percentile">
        /// Between 0 and 100. If given 50, this function will return a threshold which protects the 50th percentile spur amplitude from being analyzed (as spurs below that threshold).
        /// If given 95, this function will return a threshold which protects the 95th percentile spur amplitude from being analyzed.
        /// </param>
        /// <returns></returns>
        public static Func<IHasSpurs, Spur, bool> BinPercentile(double percentile)
        {
            if (percentile < 0 || percentile > 100)
            {
                throw new ArgumentOutOfRangeException("percentile", "Percentile must be between 0 and 100.");
            }

            // The threshold is computed lazily and then reused until the detector is applied to a
            // different spectrum. Zero doubles as "not yet computed",
            // so a spectrum whose chosen bin is exactly zero is sorted again on every call.
            double threshold = 0;
            object thresholdSpectrum = null;
            return (IHasSpurs hasSpurs, Spur spur) =>
            {
                object spectrum = hasSpurs.OriginalAmplitudeSpectrumDoNotMutate;
                if (threshold == 0 || !ReferenceEquals(spectrum, thresholdSpectrum))
                {
                    thresholdSpectrum = spectrum;
                    // Copies the read-only spectrum before sorting so that the original bin order
                    // is left untouched.
                    List<double> binList = hasSpurs.OriginalAmplitudeSpectrumDoNotMutate.ToList();
                    binList.Sort();
                    // Rounds to the nearest index and clamps to the last element so that 100 stays
                    // in range. Example: 95 over 1000 bins gives index 950, and 100 over 1000
                    // gives 1000, clamped to 999.
                    int targetIndex = Math.Min((int)Math.Round(percentile / 100.0 * binList.Count), binList.Count - 1);
                    threshold = binList[targetIndex];
                }
                // Strictly greater, so spurs exactly at the percentile amplitude are excluded.
                return spur.AmplitudeRaw > threshold;
            };

        }

        /// <summary>
        /// Finds spurs which are a given number of dB above the local noise floor.<br/>
        /// This considers only the noise floor for a particular bin, not the total noise.<br/>
        /// Future improvements to this function could result in a more immediately usable detector.
        /// The amplitude of the spur as given by fftAnalysis.ConvertRawAmplitudeToDBFS(spur.Amplitude) is compared to
        /// the noise floor for the binISpur.CenterBin as given by fftAnalysis.ConvertRawAmplitudeToDBFS(fftAnalysis.GetNoiseFloorAtBin(spur.Bin)).
        /// </summary>
        /// <param name="decibelsAboveAverageBinNoise">
        /// Expressed in dB.
        /// </param>
        /// <returns></returns>
        public static Func<IHasSpurs, Spur, bool> AboveNoiseFloor(double decibelsAboveAverageBinNoise)
        {
            // Both levels are converted to dBFS, so the margin is a difference in dB. Example: a
            // -80 dBFS floor with a 10 dB margin passes only spurs above -70 dBFS.
            return (IHasSpurs hasSpurs, Spur spur) =>
            {
                // The type check runs on every call, so a detector built for a noise-capable
                // analysis fails only when it is applied to one without noise support.
                if (hasSpurs is IHasNoiseConcept fftAnalysis)
                {
                    // CenterBin is cast to uint, so a negative bin would wrap to a very large
                    // value.
                    return fftAnalysis.ConvertRawAmplitudeToDBFS(spur.AmplitudeRaw) > decibelsAboveAverageBinNoise +
                        fftAnalysis.ConvertRawAmplitudeToDBFS(fftAnalysis.GetNoiseFloorAtBin((uint)spur.CenterBin));
                }
                else
                {
                    throw new ArgumentException("The IHasSpurs object must implement IHasNoiseConcept to use this detector.");
                }
            };
        }
    }

}
