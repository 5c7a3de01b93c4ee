namespace Raldaren.VectorGeneration
{
    using System;
    using System.Linq;

    public class StaticMath
    {
        public static double GetCosineValue(double amplitudeScalar, double frequencyHz, double sampleRateHz, int nthSample, double phaseOffsetRadians)
        {
            return amplitudeScalar * Math.Cos(Math.PI * 2 * (frequencyHz / sampleRateHz) * nthSample + phaseOffsetRadians);
        }
                
        public static double DecibelToScalar(double decibelValue)
        {
            // Power ratio (10·log): 3 dB ≈ 2.0, -10 dB = 0.1.
            return Math.Pow(10, (decibelValue / 10));
        }

        public static double ScalarToDecibel(double scalarValue)
        {
            // Zero gives -Infinity and negatives give NaN.
            return 10.0 * Math.Log10(scalarValue);
        }
        
        public static double DegreesToRadians(double degreesValue)
        {
            return Math.PI * degreesValue / 180.0;
        }

        public static double RadiansToDegrees(double radiansValue)
        {
            return 180.0 * radiansValue / Math.PI;
        }
        
        /// <param name="numberOfBits">Number of bits (no more than 16) used by the target digital system for its digital bus.</param>
        /// <param name="analogArray">Floating point voltages of the waveform being digitized.</param>
        /// <param name="isClipping">Boolean indicating whether DAC is clipping, set to true if analog data is clipping.</param>
        /// <returns>Array of integer data from the DAC.</returns>
        public static int[] AnalogToDigital(uint numberOfBits, double[] analogArray, ref bool isClipping)
        {
            // Full scale is 2^(n-1)-1, so 16 bits gives 32767 and outputs stay within
            // -32767..32767, symmetric about zero.
            uint digitalScalar = ((uint)Math.Pow(2, numberOfBits - 1)) - 1;

            int[] digitalArray = new int[analogArray.Length];
            for (int idx = 0; idx < analogArray.Length; ++idx)
            {
                double analogValue = analogArray[idx];
                // The clip check runs before the clamp, which would otherwise hide out-of-range
                // input. It only ORs in true and never resets the flag, so the caller must clear
                // it first.
                isClipping |= (analogValue < -1 || analogValue > 1);
                analogValue = Math.Max(-1, Math.Min(1, analogValue));
                // Math.Round defaults to round-half-to-even, so 0.5 steps go to the even code.
                digitalArray[idx] = (int)Math.Round(analogValue * digitalScalar);
            }
            return digitalArray;
        }

        /// <param name="numSamples">Number of relevant total samples, independent of whether the data is complex.</param>
        /// <param name="frequencyHz">Frequency in Hertz.</param>
        /// <param name="sampleRateHz">Sample rate in Hertz.</param>
        /// <param name="amplitudeScalar">Scaling factor for the amplitude of the data. (e.g. 65536 = 2^16)</param>
        /// <param name="phaseOffsetRadians">Phase offset in radians.</param>
        /// <param name="frameLength">Length of the coherent buffer around the waveform. (e.g. if composite waveform, this is total samples)</param>
        /// <param name="forceCoherent">If set to true, it forces the frequency to be coherent for the targeted frame length.</param>
        /// <param name="isComplex">Indicates whether the data is complex.</param>
        /// <param name="coherentFrequencyHz">The Hertz of the resulting waveform, either same as frequencyHz of forceCoherent is false, or coherent to the frame length.</param>
        /// <returns>Array of double precision floating point numbers.</returns>
        public static double[] GetCosineWave(uint numSamples, double frequencyHz, double sampleRateHz, double amplitudeScalar, double phaseOffsetRadians, bool forceCoherent, bool isComplex, out double coherentFrequencyHz, uint frameLength = 0)
        {
            // Zero means the frame is the waveform itself.
            frameLength = frameLength == 0 ? numSamples : frameLength;
            // Complex output interleaves I,Q pairs, so the array is twice numSamples.
            uint cosineSize = isComplex ? 2 * numSamples : numSamples;
            // cos(x - π/2) equals sin(x), so this offset makes the second sample of each complex
            // pair the quadrature (sine) part.
            double sinePhaseOffsetRadians = phaseOffsetRadians - (Math.PI / 2);
            double[] cosineData = new double[cosineSize];

            if (forceCoherent)
            {
                /// Calculating bins directly taken from numerator of Hertz = SampleRate * Numerator / Denominator
                double bins = Math.Round(frequencyHz / sampleRateHz * frameLength);
                coherentFrequencyHz = bins * sampleRateHz / frameLength;
            }
            else
            {
                coherentFrequencyHz = frequencyHz;
            }

            for (int idx = 0; idx < numSamples; ++idx)
            {
                if (isComplex)
                {
                    cosineData[idx * 2] = GetCosineValue(amplitudeScalar, coherentFrequencyHz, sampleRateHz, idx, phaseOffsetRadians);
                    cosineData[(idx * 2) + 1] = GetCosineValue(amplitudeScalar, coherentFrequencyHz, sampleRateHz, idx, sinePhaseOffsetRadians);
                }
                else
                {
                    cosineData[idx] = GetCosineValue(amplitudeScalar, coherentFrequencyHz, sampleRateHz, idx, phaseOffsetRadians);
                }
            }

            return cosineData;
        }        
        
        /// <param name="minimumBufferLength">Minimum desired buffer length.</param>
        /// <param name="maximumBufferLength">Maximum allowable buffer length that must not be surpassed.</param>
        /// <param name="sampleRateHz">Sample rate in Hertz of the desired signal.</param>
        /// <param name="toneFrequenciesHz">Tones present in the composite waveform, used to compute a coherent buffer length.</param>
        /// <returns>Total samples in the composite waveform, and whether the waveform is coherent.</returns>
        public static ulong OptimumBufferLength(ulong minimumBufferLength, ulong maximumBufferLength, ulong sampleRateHz, ref bool isCoherent, params long[] toneFrequenciesHz)
        {
            if ((0 == sampleRateHz) || (0 == maximumBufferLength))
            {
                // isCoherent is left untouched on this early return.
                return 0;
            }

            // For example, a 1000 Hz rate with tones 100 and 250 gives gcd 50, so one coherent
            // frame is 20 samples. With no tones, the gcd is the rate and a frame is 1 sample.
            ulong gcd = GCD(sampleRateHz, GCD(toneFrequenciesHz));

            /* Based on SampleRate = Numerator / Denominator, Numerator = SampleRate / Ticks, Denominator = Frequency / Ticks */
            /* Bins that are more unique capture more information, and therefore have more value */
            ulong binsPerLongestCoherentFrame = sampleRateHz / gcd;

            uint numberOfFrames = 1;
            // Frames are added until the minimum is met or the max bound stops growth. A frame
            // longer than the maximum still yields one frame, which the check below caps.
            while (numberOfFrames * binsPerLongestCoherentFrame < minimumBufferLength && (numberOfFrames + 1) * binsPerLongestCoherentFrame <= maximumBufferLength)
            {
                ++numberOfFrames;
            }

            ulong totalSamples = numberOfFrames * binsPerLongestCoherentFrame;
            isCoherent = true;

            // Capping to the maximum breaks whole-cycle alignment, so coherence is reported false.
            if (totalSamples > maximumBufferLength)
            {
                isCoherent = false;
                totalSamples = maximumBufferLength;
            }

            return totalSamples;
        }

        /// <summary>
        /// The same search on decimal frequencies, so fractional tones such as 0.5 Hz keep their
        /// period: a 1000 Hz rate with tones 250 and 300 gives gcd 50 and 20-sample frames.
        /// </summary>
        public static ulong OptimumBufferLength(ulong minimumBufferLength, ulong maximumBufferLength, decimal sampleRateHz, ref bool isCoherent, params decimal[] toneFrequenciesHz)
        {
            if ((decimal.Zero == sampleRateHz) || (0 == maximumBufferLength))
            {
                return 0;
            }

            decimal gcd = GCD(sampleRateHz, GCD(toneFrequenciesHz));
            ulong binsPerLongestCoherentFrame = (ulong)Math.Abs(sampleRateHz / gcd);

            uint numberOfFrames = 1;
            while (numberOfFrames * binsPerLongestCoherentFrame < minimumBufferLength && (numberOfFrames + 1) * binsPerLongestCoherentFrame <= maximumBufferLength)
            {
                ++numberOfFrames;
            }

            ulong totalSamples = numberOfFrames * binsPerLongestCoherentFrame;
            isCoherent = true;

            if (totalSamples > maximumBufferLength)
            {
                isCoherent = false;
                totalSamples = maximumBufferLength;
            }

            return totalSamples;
        }

        /// <summary>
        /// Empty or null input yields 0; folds from the right as the integer form does.
        /// </summary>
        public static decimal GCD(params decimal[] values)
        {
            if ((null == values) || (0 == values.Length))
            {
                return decimal.Zero;
            }

            if (1 == values.Length)
            {
                return values[0];
            }

            if (2 == values.Length)
            {
                return GCD(values[0], values[1]);
            }

            return GCD(values[0], GCD(values.Skip(1).ToArray()));
        }

        /// <summary>
        /// Euclid's method by remainder on decimals, e.g. gcd(0.5, 1.5) = 0.5.
        /// </summary>
        protected static decimal GCD(decimal a, decimal b)
        {
            a = Math.Abs(a);
            b = Math.Abs(b);
            while (decimal.Zero != a && decimal.Zero != b)
            {
                if (a > b)
                {
                    a %= b;
                }
                else
                {
                    b %= a;
                }
            }

            return decimal.Zero != a ? a : b;
        }

        public static ulong GCD(params long[] values)
        {
            // Math.Abs throws OverflowException for long.MinValue.
            return GCD(values.ToList().Select(x => (ulong)Math.Abs(x)).ToArray());
        }

        /// <summary>
        /// Computes the greatest common divisor for each item in values array or list.
        /// </summary>
        /// <returns>Greatest common divisor</returns>
        public static ulong GCD(params ulong[] values)
        {
            if ((null == values) || (0 == values.Length))
            {
                return 0;
            }

            if (1 == values.Length)
            {
                return values[0];
            }

            if (2 == values.Length)
            {
                return GCD(values[0], values[1]);
            }

            // Folds from the right. Empty or null yields 0, and gcd(x, 0) = x, so 0 acts as the
            // identity.
            return GCD(values[0], GCD(values.Skip(1).ToArray()));
        }

        /// <summary>
        /// Function to find gcd into two numbers
        /// </summary>
        /// <returns>Computed gcd value</returns>
        protected static ulong GCD(ulong a, ulong b)
        {
            // Euclid's method by remainder. When one input is zero the other is returned, and
            // gcd(0, 0) is 0.
            while (0 != a && 0 != b)
            {
                if (a > b)
                {
                    a %= b;
                }
                else
                {
                    b %= a;
                }
            }

            if (0 != a)
                return a;

            return b;
        }
    }
}
