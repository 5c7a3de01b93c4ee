/*
 * Sizes a sample buffer so that it holds a whole number of periods of every given tone at the
 * given sample rate. The size comes from the greatest common divisor of the sample rate and the
 * tone frequencies. If that length cannot fit, the result is clamped to the maximum and the caller
 * is told it is not coherent.
 */
using System.Linq;
using static System.Math;

namespace DortaTor.Argo.Models.Epistole
{
    public class GCDTemp
    {
        public static ulong OptimumBufferLength
        (
            ulong minimumBufferLength,
            ulong maximumBufferLength,
            decimal sampleRateHz,
            ref bool isCoherent,
            params decimal[] toneFrequenciesHz
        )
        {
            // isCoherent is left untouched on this early return, so callers should not read it
            // after a zero result.
            if (decimal.Zero == sampleRateHz || 0 == maximumBufferLength)
                return 0;

            var result = 0UL;

            // With no tones the inner GCD is zero and the outer one yields the sample rate, so the
            // period is one sample. For example, 48000 Hz with tones 1000 and 1500 gives a GCD of
            // 500 and a period of 96.
            var frequencyGcd = GCD(sampleRateHz, GCD(toneFrequenciesHz));
            var periodBufferLength = (ulong)Abs(sampleRateHz / frequencyGcd);

            uint bufferLengthMultiple = 1;
            // Grows the number of whole periods until the minimum is reached or the next step
            // would exceed the maximum.
            while (bufferLengthMultiple * periodBufferLength < minimumBufferLength
                && (bufferLengthMultiple + 1) * periodBufferLength <= maximumBufferLength)
            {
                ++bufferLengthMultiple;
            }
            // Continuing the example with a minimum of 1000 and a maximum of 4096, the multiple
            // stops at 11, giving 1056.
            result = bufferLengthMultiple * periodBufferLength;

            isCoherent = true;

            // A single period longer than the maximum leaves the multiple at 1, so it is only
            // caught here.
            if (result > maximumBufferLength)
            {
                isCoherent = false;
                result = maximumBufferLength;
            }
            return result;
        }

        public static decimal GCD(params decimal[] values)
        {
            if (null == values || 0 == values.Length)
                return decimal.Zero;
            if (1 == values.Length)
                return values[0];
            if (2 == values.Length)
                return GCD(values[0], values[1]);
            return GCD(values[0], GCD(values.Skip(1).ToArray()));
        }

        /// <summary>
        /// Euclid's algorithm by repeated remainder on absolute values, which also works for
        /// fractional decimal frequencies.
        /// </summary>
        protected static decimal GCD(decimal a, decimal b)
        {
            a = Abs(a);
            b = Abs(b);
            while (a != decimal.Zero && b != decimal.Zero)
            {
                if (a > b)
                    a %= b;
                else
                    b %= a;
            }
            return a == decimal.Zero ? b : a;
        }
    }
}
