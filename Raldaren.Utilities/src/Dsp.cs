using System;
using System.Linq;
using System.Numerics;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Math;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.Analysis.Dsp.Filters;

namespace Raldaren.Utilities
{
    /// <summary>
    /// A static class that provides Digital Signal Processing functionality
    /// </summary>
    public static class Dsp
    {
        /// <summary>
        /// Performs a pointwise multiply/scale/gain operation for a Complex vector by a scalar
        /// </summary>
        /// <param name="c1">The Complex input vector</param>
        /// <param name="c2">A Complex scalar</param>
        /// <returns></returns>
        public static Complex[] Multiply(this Complex[] c1, Complex c2)
        {
            // Scales the caller's array in place and returns the same instance, so the input and
            // the result are one array.
            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] * c2;
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise multiply/gain/scale operation for a Complex vector and a Real double vector
        /// performing an element by element multiply
        /// </summary>
        /// <param name="c1">The Complex input vector</param>
        /// <param name="c2">The Real input vector</param>
        /// <returns></returns>
        public static Complex[] Multiply(this Complex[] c1, double[] c2)
        {
            // A length mismatch throws before any element changes, so c1 is left untouched on
            // failure.
            if (c1.Length != c2.Length)
            { throw new ArgumentException("Arrays must be equal length in order to element by element multiply"); }

            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] * c2[i];
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise multiply/gain/scale operation for two Complex vectors
        /// performing an element by element multiply
        /// </summary>
        /// <param name="c1">The first Complex input vector</param>
        /// <param name="c2">The second Complex input vector</param>
        /// <returns></returns>
        public static Complex[] Multiply(this Complex[] c1, Complex[] c2)
        {
            // Checked before the loop so a mismatch never leaves c1 half multiplied.
            if (c1.Length != c2.Length)
            { throw new ArgumentException("Arrays must be equal length in order to element by element multiply"); }

            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] * c2[i];
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise divide/attenuate operation for a Complex vector by a scalar
        /// </summary>
        /// <param name="c1">The Complex input vector</param>
        /// <param name="c2">A Complex scalar</param>
        /// <returns></returns>
        public static Complex[] Divide(this Complex[] c1, Complex c2)
        {
            // Divides in place; dividing by Complex zero gives non-finite parts rather than
            // throwing.
            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] / c2;
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise divide operation for a Complex vector by a Real vector performing
        /// an element by element divide
        /// </summary>
        /// <param name="c1">The Complex input vector</param>
        /// <param name="c2">The Real input divisor vector</param>
        /// <returns></returns>
        public static Complex[] Divide(this Complex[] c1, double[] c2)
        {
            // The message says multiply, but this guards the element by element divide.
            if (c1.Length != c2.Length)
            { throw new ArgumentException("Arrays must be equal length in order to element by element multiply"); }

            for (int i = 0; i < c1.Length; i++)
            {
                // A zero in c2 gives infinite or NaN parts here; no exception is raised.
                c1[i] = c1[i] / c2[i];
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise divide operation for two Complex vectors
        /// performing an element by element divide
        /// </summary>
        /// <param name="c1">The Numerator Complex vector</param>
        /// <param name="c2">The Denominator Complex vector</param>
        /// <returns></returns>
        public static Complex[] Divide(this Complex[] c1, Complex[] c2)
        {
            // Length check first, so a mismatch leaves c1 unmodified.
            if (c1.Length != c2.Length)
            { throw new ArgumentException("Arrays must be equal length in order to element by element multiply"); }

            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] / c2[i];
            }
            return c1;
        }

        /// <summary>
        /// Initializes a new Complex array using two array parameters
        /// </summary>
        /// <param name="c">This Complex Array parameter can be left null or you can pass in
        /// an instance of the Complex array that you want to initialize.</param>
        /// <param name="real">The real array to be used for initialization</param>
        /// <param name="imaginary">The imaginary array to be used for initialization</param>
        /// <returns></returns>
        public static Complex[] InitComplexArray(this Complex[] c, double[] real, double[] imaginary)
        {
            if (real.Length != imaginary.Length)
            { throw new ArgumentException("Parameters real and imaginary must be same length"); }
            
            // The parameter c is never read; the result is always a new array sized from real.
            Complex[] c_temp = new Complex[real.Length];

            for (int i = 0; i < real.Length; i++)
            {
                c_temp[i] = new Complex(real[i], imaginary[i]);
            }
            return c_temp;
        }

        /// <summary>
        /// Initializes a new Complex array using a real array, with the imaginary parts set to zero
        /// </summary>
        /// <param name="c">This Complex Array parameter can be left null or you can pass in
        /// an instance of the Complex array that you want to initialize.</param>
        /// <param name="real">The real array to be used for initialization</param>
        /// <returns></returns>
        public static Complex[] InitComplexArray(this Complex[] c, double[] real)
        {
            // c is ignored here too; each real value converts to a Complex with zero imaginary
            // part.
            Complex[] c_temp = new Complex[real.Length];

            for (int i = 0; i < real.Length; i++)
            {
                c_temp[i] = real[i];
            }
            return c_temp;
        }

        /// <summary>
        /// Performs a pointwise 'quantize' operation for a Complex vector using a specified scaling factor,
        /// the input vector is assumed to be of float point type
        /// </summary>
        /// <param name="c">The Complex vector to be quantized</param>
        /// <param name="scaleValue">The scaling value that determines the number of bits of quantization.</param>
        /// <param name="ditherLevel">The amount of dither to use for the quantization process. Passing a value of 0.0
        /// disables the dithering operation.</param>
        public static void Quantize(this Complex[] c, double scaleValue, double ditherLevel)
        {
            double real = 0.0;
            double imag = 0.0;
            // A new time-seeded Random per call means two calls made very close together can draw
            // the same dither sequence.
            Random rand = new Random();
            double ditReal = 0.0f;
            double ditImag = 0.0f;

            // Only a positive level dithers; zero or a negative level takes the plain rounding
            // path.
            if (ditherLevel > 0.0)
            {
                for (int i = 0; i < c.Length; i++)
                {
                    // NextDouble is in [0, 1), so the dither is uniform in [-ditherLevel,
                    // ditherLevel) in scaled units. Example: level 0.5 and scale 32768 add up to
                    // half an LSB before rounding.
                    ditReal = ((rand.NextDouble() - 0.5f) * 2.0f * ditherLevel);
                    ditImag = ((rand.NextDouble() - 0.5f) * 2.0f * ditherLevel);

                    // Dither is added after scaling, so ditherLevel is measured in quantization
                    // steps, not in signal units.
                    real = (Math.Round(c[i].Real * scaleValue + ditReal)) / scaleValue;
                    imag = (Math.Round(c[i].Imaginary * scaleValue + ditImag)) / scaleValue;

                    c[i] = new Complex(real, imag);
                }
            }
            else
            {
                for (int i = 0; i < c.Length; i++)
                {
                    //Scale by scaleValue, round to nearest integer, then remove scale. In the case of a 16-bit float
                    //represented by a double, scaleValue should be set to 32768.0 to match the behavior using fixed point numbers
                    //Dithering is also explicitly left out
                    real = (Math.Round(c[i].Real * scaleValue)) / scaleValue;
                    imag = (Math.Round(c[i].Imaginary * scaleValue)) / scaleValue;
                    c[i] = new Complex(real, imag);
                }
            }
        }

        /// <summary>
        /// Performs a pointwise 'dither' operation for a Complex vector using a specified scaling factor
        /// </summary>
        /// <param name="c">The Complex vector to be dithered</param>
        /// <param name="ditherValue">The maximum amount of uniformly distributed random noise to add to each element</param>
        public static void Dither(this Complex[] c, double ditherValue)
        {
            double ditReal = 0.0;
            double ditImag = 0.0;
            Random rand = new Random();

            for (int i = 0; i < c.Length; i++)
            {
                // Unlike Quantize, the noise is in signal units, uniform in [-ditherValue,
                // ditherValue) on each part independently.
                ditReal = ((rand.NextDouble() - 0.5f) * 2.0f * ditherValue);
                ditImag = ((rand.NextDouble() - 0.5f) * 2.0f * ditherValue);
                c[i] = new Complex(c[i].Real + ditReal, c[i].Imaginary + ditImag);
            }
        }

        #region Real Valued Dsp operations
        /// <summary>
        /// Performs a pointwise multiply/scale/gain operation for a double vector by a scalar
        /// </summary>
        /// <param name="c1">The input vector to be scaled</param>
        /// <param name="c2">A scalar constant</param>
        /// <returns></returns>
        public static double[] Multiply(this double[] c1, double c2)
        {
            // In place on c1; the returned reference is the input array.
            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] * c2;
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise multiply/gain/scale operation for two double vectors
        /// performing an element by element multiply
        /// </summary>
        /// <param name="c1">The first input vector</param>
        /// <param name="c2">The second input vector</param>
        /// <returns></returns>
        public static double[] Multiply(this double[] c1, double[] c2)
        {
            // Throws before writing, so c1 stays intact on a length mismatch.
            if (c1.Length != c2.Length)
            { throw new ArgumentException("Arrays must be equal length in order to element by element multiply"); }

            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] * c2[i];
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise divide by a scalar operation for a double vector
        /// </summary>
        /// <param name="c1">The dividend/numerator containing the vector of values to be divided</param>
        /// <param name="c2">The divisor/denominator</param>
        /// <returns></returns>
        public static double[] Divide(this double[] c1, double c2)
        {
            // A zero divisor yields infinities or NaN per element, not an exception.
            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] / c2;
            }
            return c1;
        }

        /// <summary>
        /// Performs a pointwise divide by a vector operation for a double vector
        /// </summary>
        /// <param name="c1">The dividend/numerator containing the vector of values to be divided</param>
        /// <param name="c2">The divisor/denominator containing a vector of values to be divided by</param>
        /// <returns></returns>
        public static double[] Divide(this double[] c1, double[] c2)
        {
            // The message mentions multiply, but this is the divide overload.
            if (c1.Length != c2.Length)
            { throw new ArgumentException("Arrays must be equal length in order to element by element multiply"); }

            for (int i = 0; i < c1.Length; i++)
            {
                c1[i] = c1[i] / c2[i];
            }
            return c1;
        }

        /// <summary>
        /// Convolves two data vectors together
        /// </summary>
        /// <param name="x">A real vector containing the input data</param>
        /// <param name="h">A real vector containing the filter coefficients</param>
        /// <param name="shape">The type of output desired. See help for description</param>
        /// <returns></returns>
        public static double[] Convolve(double[] x, double[] h, ConvolutionShape shape)
        {
            /* Refer to MATLAB conv and conv2 */

            double[] temp = new double[0];

            long minStart = 0;
            // Full output index range is 0 to x.Length + h.Length - 2; the shapes below narrow
            // this window.
            long maxEnd = (x.Length + h.Length - 1) - 1;

            if (shape == ConvolutionShape.Full)
            {
                minStart = 0;
                maxEnd = (x.Length + h.Length - 1) - 1;
                temp = new double[(int)((x.Length + h.Length - 1) - 1 - 0 + 1)];
            }
            else if (shape == ConvolutionShape.Same)
            {
                // Centers a window of x.Length samples in the full result. Example: x=5, h=3 gives
                // full length 7, start 7/2 - 5/2 = 1, so indices 1..5.
                minStart = ((x.Length + h.Length - 1)) / 2 - (x.Length) / 2;
                maxEnd = minStart + x.Length - 1;
                temp = new double[(int)x.Length];
            }
            else if (shape == ConvolutionShape.Valid)
            {
                // For Valid the start is min(len)-1. Example: x=5, h=3 gives start 2 and end 7-2-1
                // = 4, so 3 outputs = 5-3+1.
                minStart = System.Math.Min(x.Length, h.Length) - 1;
                maxEnd = (x.Length + h.Length - 1) - minStart - 1;
                var lenVec = (long)x.Length - (long)h.Length + 1;
                // h longer than x leaves no fully overlapped sample, so an empty array is
                // returned.
                if (lenVec < 1)
                {
                    return new double[0];
                }
                temp = new double[lenVec];
            }



            // Each output is the direct sum over h; cost is output length times h.Length.
            for (long i = minStart; i <= maxEnd; i++)
            {
                temp[i - minStart] = 0.0f;

                for (long j = 0; j < h.Length; j++)
                {
                    // Out-of-range x indices act as zero padding at both edges.
                    if ((i - j) >= 0 && (i - j) <= (x.Length - 1))
                    {
                        temp[i - minStart] = temp[i - minStart] + (h[j] * x[i - j]);
                    }
                }


            }

            return temp;

        }

        /// <summary>
        /// Applies a digital mix to a frequency signal. This preserves the periodogram of the
        /// signal at the cost of adding RBW leakage to the signal
        /// </summary>
        /// <param name="inputFreqData">The input DFT signal's frequency points</param>
        /// <param name="deltaF_kHz">The frequency difference associated with each bin in kHz</param>
        /// <param name="frequencyShift_kHz">The amount to shift the mix by</param>
        /// <returns></returns>
        public static double[] DigitalMix(double[] inputFreqData, double deltaF_kHz, double frequencyShift_kHz)
        {
            // Convert.ToInt32 rounds half to even, so a shift of 2.5 bins becomes 2, not 3.
            int mixBinShift = Convert.ToInt32(frequencyShift_kHz / deltaF_kHz);
            // The remainder keeps the sign of the shift, and CircShift reduces it again.
            mixBinShift = mixBinShift % inputFreqData.Length;
            return CircShift(inputFreqData, mixBinShift);
        }

        /// <summary>
        /// Applies a digital mix to a complex signal. This preserves the periodogram of the
        /// signal at the cost of adding RBW leakage to the signal
        /// </summary>
        /// <param name="inputFreqData">The input DFT signal's frequency points</param>
        /// <param name="deltaF_kHz">The frequency difference associated with each bin in kHz</param>
        /// <param name="frequencyShift_kHz">The amount to shift the mix by</param>
        /// <returns></returns>
        public static Complex[] DigitalMix(Complex[] inputFreqData, double deltaF_kHz, double frequencyShift_kHz)
        {
            // Same rounding as the real overload: the shift snaps to whole bins.
            int mixBinShift = Convert.ToInt32(frequencyShift_kHz / deltaF_kHz);
            mixBinShift = mixBinShift % inputFreqData.Length;
            return CircShift(inputFreqData, mixBinShift);
        }

        /// <summary>
        /// Circularly shifts a vector of real-valued numbers by the specified number of elements
        /// </summary>
        /// <param name="inputData">The input data to be shifted</param>
        /// <param name="shiftElements">The number of elements position to shift the array. A positive value shifts it right, a negative value shifts it left.
        /// The elements that are shifted off the beginning/end are placed at the end/beginning of the array</param>
        /// <returns></returns>
        public static double[] CircShift(double[] inputData, int shiftElements)
        {
            // Allocated up front but unused on the early return, where the input array itself
            // comes back, not a copy.
            double[] shiftedOutArray = new double[inputData.Length];

            // A zero shift or a length 0 or 1 returns inputData itself, so callers must not assume
            // a new array.
            if (shiftElements == 0 || inputData.Length <= 1)
            {
                return inputData;
            }

            //Convert the shift elements into a valid number within the range of the array
            shiftElements = (shiftElements % inputData.Length) * -1;
            if (shiftElements == 0)
            {
                return inputData;
            }
            if (shiftElements > 0)
            {
                // Left shift by k: out[0..L-k) = in[k..L), then the first k wrap to the end.
                // Example: L=4, request -1 gives k=1, {a,b,c,d} becomes {b,c,d,a}.
                Array.Copy(inputData, shiftElements, shiftedOutArray, 0, inputData.Length - shiftElements);
                Array.Copy(inputData, 0, shiftedOutArray, inputData.Length - shiftElements, shiftElements);
            }
            else if (shiftElements < 0)
            {
                // Right shift by k: the tail k elements wrap to the front. Example: request 1
                // turns {a,b,c,d} into {d,a,b,c}.
                shiftElements = -1 * (shiftElements);
                Array.Copy(inputData, 0, shiftedOutArray, shiftElements, inputData.Length - shiftElements);
                Array.Copy(inputData, inputData.Length - shiftElements, shiftedOutArray, 0, shiftElements);
            }

            return shiftedOutArray;
        }

        /// <summary>
        /// Circularly shifts a vector of complex numbers by the specified number of elements
        /// </summary>
        /// <param name="inputData">The input data to be shifted</param>
        /// <param name="shiftElements">The number of elements position to shift the array. A positive value shifts it right, a negative value shifts it left.
        /// The elements that are shifted off the beginning/end are placed at the end/beginning of the array</param>
        /// <returns></returns>
        public static Complex[] CircShift(Complex[] inputData, int shiftElements)
        {
            Complex[] shiftedOutArray = new Complex[inputData.Length];

            // Returns the original reference when nothing moves; otherwise a new array is built.
            if (shiftElements == 0 || inputData.Length <= 1)
            {
                return inputData;
            }

            //Convert the shift elements into a valid number within the range of the array
            shiftElements = (shiftElements % inputData.Length) * -1;
            if (shiftElements == 0)
            {
                return inputData;
            }
            if (shiftElements > 0)
            {
                // Positive here means the request was negative, so the data moves left and the
                // head wraps to the tail.
                Array.Copy(inputData, shiftElements, shiftedOutArray, 0, inputData.Length - shiftElements);
                Array.Copy(inputData, 0, shiftedOutArray, inputData.Length - shiftElements, shiftElements);
            }
            else if (shiftElements < 0)
            {
                shiftElements = -1 * (shiftElements);
                // Right shift: the body moves up by k and the last k elements fill the front.
                Array.Copy(inputData, 0, shiftedOutArray, shiftElements, inputData.Length - shiftElements);
                Array.Copy(inputData, inputData.Length - shiftElements, shiftedOutArray, 0, shiftElements);
            }

            return shiftedOutArray;
        }

        /// <summary>
        /// Computes the FFT of real and imaginary input arrays passed by reference
        /// </summary>
        /// <param name="realX">Real data</param>
        /// <param name="imagX">Imaginary data</param>
        /// <param name="shiftDc">Whether the center represents DC output or not</param>
        public static void Fft(ref double[] realX, ref double[] imagX, bool shiftDc)
        {
            // Works in place on both arrays, which are swapped and overwritten.
            if (realX.LongLength != imagX.LongLength)
            { throw new System.ArgumentException("realX and imagX are not the same array length"); }
            // Checks for a power of two through a floating-point log. Length 0 gives -Infinity and
            // passes.
            if (Math.Log(realX.LongLength, 2) != Math.Floor(Math.Log(realX.LongLength, 2)))
            { throw new System.ArgumentException("FFT input data must be a power of 2"); }
            
            long n = realX.Length - 1;
            long mmax = realX.Length >> 1;
            // The number of butterfly stages, log2 of the length.
            long m = System.Convert.ToInt64(Math.Log(realX.LongLength, 2));
            long j = mmax;

            long istep = 0;
            
            double wTemp = 0.0;
            double tempreal = 0.0;
            double tempimag = 0.0;
            long i = 0;
            double jElement = 1.0;
            double imagElement = 0.0;
            double cosPiOverNumber = 0.0;
            double sinPiOverNumber = 0.0;
            long index = 0;

            // Bit-reversal permutation. Each pair swaps once because the swap only happens when ii
            // < j.
            for (long ii = 1; ii <= realX.Length - 2; ii++)
            {
                if (ii < j)
                {
                    tempreal = realX[j];
                    tempimag = imagX[j];
                    realX[j] = realX[ii];
                    imagX[j] = imagX[ii];
                    realX[ii] = tempreal;
                    imagX[ii] = tempimag;
                }

                i = mmax;

                // Adds one to j in bit-reversed order: it clears the leading ones, then sets the
                // next bit.
                while (i <= j)
                {
                    j = j - i;
                    i = i >> 1;
                }

                j = j + i;
            }


            for (long ii = 1; ii <= m; ii++)
            {
                // Stage ii merges blocks of istep = 2^ii, and mmax is half a block. After the last
                // stage mmax = N/2, which the DC shift below relies on.
                istep = System.Convert.ToInt64(Math.Pow(2, ii));
                mmax = istep >> 1;
                jElement = 1;
                imagElement = 0.0;                   
                cosPiOverNumber = Math.Cos(Math.PI / mmax);
                // The negative sine gives the forward transform kernel e^{-j2πk/N}.
                sinPiOverNumber = -Math.Sin(Math.PI / mmax);
                
                for (j = 1; j <= mmax; j++)
                {
                    for (index = j - 1; index <= n; index += istep)
                    {
                        i = index + mmax;
                        // Twiddle times the odd element, then the butterfly writes the difference
                        // and sum in place.
                        tempreal = realX[i] * jElement - imagX[i] * imagElement;
                        tempimag = realX[i] * imagElement + imagX[i] * jElement;
                        realX[i] = realX[index] - tempreal;
                        imagX[i] = imagX[index] - tempimag;
                        realX[index] = realX[index] + tempreal;
                        imagX[index] = imagX[index] + tempimag;
                    }

                    wTemp = jElement;
                    // The twiddle advances by rotation recurrence instead of calling cos/sin each
                    // step; rounding error builds up with the stage size.
                    jElement = (wTemp * cosPiOverNumber) - (imagElement * sinPiOverNumber);
                    imagElement = (wTemp * sinPiOverNumber) + (imagElement * cosPiOverNumber);
                }
            }

            // Swaps the two halves so DC moves from index 0 to N/2, the same as fftshift for even
            // N.
            if (shiftDc)
            {
                tempimag = 0.0;

                for (long ii = 0; ii < mmax; ii++)
                {
                    tempreal = realX[ii];
                    realX[ii] = realX[mmax + ii];
                    realX[mmax + ii] = tempreal;

                    tempimag = imagX[ii];
                    imagX[ii] = imagX[mmax + ii];
                    imagX[mmax + ii] = tempimag;
                }
            }

        }

        /// <summary>
        /// Computes the FFT of a Complex number array
        /// </summary>
        /// <param name="data">The data</param>
        /// <param name="shiftDc">Whether to shift the center to DC or not</param>
        public static void Fft(ref Complex[] data, bool shiftDc)
        {

            // Same power-of-two test as the real overload; the array is transformed in place.
            if (Math.Log(data.LongLength, 2) != Math.Floor(Math.Log(data.LongLength, 2)))
            { throw new System.ArgumentException("FFT input data must be a power of 2"); }


            long n = data.Length - 1;
            long mmax = data.Length >> 1;
            long m = System.Convert.ToInt64(Math.Log(data.LongLength, 2));
            long j = mmax;

            long istep = 0;

            double wTemp = 0.0;
            double tempreal = 0.0;
            double tempimag = 0.0;
            long i = 0;
            double jElement = 1.0;
            double imagElement = 0.0;
            double cosPiOverNumber = 0.0;
            double sinPiOverNumber = 0.0;
            long index = 0;

            // Bit-reversal reorder before the butterflies; it matches the real and imaginary array
            // version.
            for (long ii = 1; ii <= data.Length - 2; ii++)
            {
                if (ii < j)
                {
                    tempreal = data[j].Real;
                    tempimag = data[j].Imaginary;

                    data[j] = new Complex(data[ii].Real, data[ii].Imaginary);
                    data[ii] = new Complex(tempreal, tempimag);
                }

                i = mmax;

                while (i <= j)
                {
                    j = j - i;
                    i = i >> 1;
                }

                j = j + i;
            }


            // Radix-2 stages; mmax ends at N/2 and the DC shift uses it.
            for (long ii = 1; ii <= m; ii++)
            {
                istep = System.Convert.ToInt64(Math.Pow(2, ii));
                mmax = istep >> 1;
                jElement = 1;
                imagElement = 0.0;

                cosPiOverNumber = Math.Cos(Math.PI / mmax);
                sinPiOverNumber = -Math.Sin(Math.PI / mmax);

                for (j = 1; j <= mmax; j++)
                {
                    for (index = j - 1; index <= n; index += istep)
                    {
                        i = index + mmax;
                        tempreal = data[i].Real * jElement - data[i].Imaginary * imagElement;
                        tempimag = data[i].Real * imagElement + data[i].Imaginary * jElement;

                        // data[i] is written before data[index], but tempreal/tempimag already
                        // hold the product, so the order is fine.
                        data[i] = new Complex(data[index].Real - tempreal, data[index].Imaginary - tempimag);
                        data[index] = new Complex(data[index].Real + tempreal, data[index].Imaginary + tempimag);

                    }

                    wTemp = jElement;
                    jElement = (wTemp * cosPiOverNumber) - (imagElement * sinPiOverNumber);
                    imagElement = (wTemp * sinPiOverNumber) + (imagElement * cosPiOverNumber);
                }
            }

            // The half swap moves DC to the center for even lengths.
            if (shiftDc)
            {
                tempimag = 0.0;

                for (long ii = 0; ii < mmax; ii++)
                {
                    tempreal = data[ii].Real;
                    tempimag = data[ii].Imaginary;

                    data[ii] = new Complex(data[mmax + ii].Real, data[mmax + ii].Imaginary);
                    data[mmax + ii] = new Complex(tempreal, tempimag);
                }
            }


        }

        /// <summary>
        /// Performs an inverse FFT on double array input data
        /// </summary>
        /// <param name="realX">The real input data</param>
        /// <param name="imagX">The imaginary input data</param>
        /// <param name="shiftDc">Whether the data is to be treated as having the DC output in the
        /// center</param>
        public static void Ifft(ref double[] realX, ref double[] imagX, bool shiftDc)
        {
            // There is no length or power-of-two check here; Fft below throws for an invalid
            // length after the un-shift and conjugation have already changed the arrays.
            long nfft = realX.Length;
            long mmax = nfft >> 1;
            double tempreal = 0.0;
            double tempimag = 0.0;


            // Undoes a centered layout first, so DC sits at index 0 before the transform.
            if (shiftDc)
            {
                tempimag = 0.0;

                for (long ii = 0; ii < mmax; ii++)
                {
                    tempreal = realX[ii];
                    realX[ii] = realX[mmax + ii];
                    realX[mmax + ii] = tempreal;

                    tempimag = imagX[ii];
                    imagX[ii] = imagX[mmax + ii];
                    imagX[mmax + ii] = tempimag;
                }
            }

            //Conjugate data for IFFT
            for (long i = 0; i < nfft; i++)
            {
                // IFFT(x) = conj(FFT(conj(x)))/N: conjugate, forward FFT, then conjugate again and
                // scale.
                imagX[i] = -(imagX[i]);
            }

            // shiftDc is false because the centering was already undone above.
            Fft(ref realX, ref imagX, false);

            for (long i = 0; i < nfft; i++)
            {
                realX[i] = (realX[i]) / (nfft);
                // Negating the imaginary part is the final conjugation; dividing by nfft
                // normalizes so Ifft(Fft(x)) returns x.
                imagX[i] = -(imagX[i]) / (nfft);
            }
        }

        /// <summary>
        /// Performs an inverse Fast Fourier Transform on a Complex input data vector
        /// </summary>
        /// <param name="data">The Complex data</param>
        /// <param name="shiftDc">Whether the output DC is to be treated as being in the center of the 
        /// spectrum or not</param>
        public static void Ifft(ref Complex[] data, bool shiftDc)
        {
            long nfft = data.LongLength;
            long mmax = nfft >> 1;
            double tempreal = 0.0;
            double tempimag = 0.0;


            // The half swap restores DC to index 0 before the inverse.
            if (shiftDc)
            {
                tempimag = 0.0;

                for (long ii = 0; ii < mmax; ii++)
                {
                    tempreal = data[ii].Real;
                    tempimag = data[ii].Imaginary;

                    data[ii] = new Complex(data[mmax + ii].Real, data[mmax + ii].Imaginary);
                    data[mmax + ii] = new Complex(tempreal, tempimag);
                }
            }

            //Conjugate data for IFFT
            for (long i = 0; i < nfft; i++)
            {
                // Conjugation trick: the forward FFT of the conjugate, conjugated and divided by
                // N, gives the inverse.
                data[i] = Complex.Conjugate(data[i]);
            }

            Fft(ref data, false);

            for (long i = 0; i < nfft; i++)
            {
                // This final conjugate and 1/N scale complete the inverse.
                data[i] = new Complex(data[i].Real / nfft, -(data[i].Imaginary) / nfft);
            }
        }

        /// <summary>
        /// Applies a zero padding to a signal and returns one single output
        /// </summary>
        /// <param name="inputArray">The input signal</param>
        /// <param name="newArraySize">The new total array size that you want. So if the
        /// original length is x, specify x + 0's to be padded.</param>
        /// <returns></returns>
        public static double[] ZeroPad(double[] inputArray, int newArraySize)
        {
            // A newArraySize below inputArray.Length makes Array.Copy throw; extra slots are zero
            // by default.
            double[] returnArray = new double[newArraySize];
            Array.Copy(inputArray, returnArray, inputArray.Length);
            return returnArray;
        }

        /// <summary>
        /// Designs a generalized linear phase FIR filter using
        /// the least-squares (LS) approximation of an arbitrary multiband function.
        /// </summary>
        /// <param name="orderN">N is the filter order</param>
        /// <param name="f">Vector of frequencies. Must be browned between 0 and 1.
        /// Typically, 2*F is normalized frequency at point Fs/2 where Fs is the 
        /// sample rate.</param>
        /// <param name="a">Vector of desired amplitudes at the points specified in F</param>
        /// <returns></returns>
        public static double[] Firls(int orderN, double[] f, double[] a)
        {
            // m is the tap count, order + 1.
            int m = orderN + 1;
            //n = [0:order/2];
            double[] n = new double[0];

            if (f.Length != a.Length)
            { throw new ArgumentException("Length of f and a input parameters must match"); }

            // Odd tap count (even order) uses integer cosine indices 0..(m-1)/2; even tap count
            // uses half-integer indices 0.5, 1.5, ...
            if (m % 2 > 0)
            {
                // Example: order 4, m=5, gives n = {0,1,2}.
                n = new double[(int)Math.Ceiling((double)m / 2.0)];
                for (int i = 0; i < n.Length; i++)
                {
                    n[i] = i;
                }
            }
            else
            {
                // Example: order 5, m=6, gives n = {0.5,1.5,2.5}.
                n = new double[m / 2];
                for (int i = 0; i < n.Length; i++)
                {
                    n[i] = 0.5 + i;
                }
            }

            // One row per frequency point, one column per basis cosine; the f values are in units
            // of π rad/sample.
            double[,] nn = new double[f.Length, n.Length];
            for (int i = 0; i < f.Length; i++)
            {
                for (int j = 0; j < n.Length; j++)
                {
                    nn[i, j] = 2.0 * Math.Cos(f[i] * Math.PI * n[j]);
                }
            }

            double[,] G = NationalInstruments.Analysis.Math.LinearAlgebra.Transpose(nn);
            // Normal equations (GᵀG)x = Gᵀa give the least-squares fit; Q is singular when there
            // are fewer f points than basis terms.
            double[,] Q = NationalInstruments.Analysis.Math.LinearAlgebra.Multiply(G, nn);
            double[] b = NationalInstruments.Analysis.Math.LinearAlgebra.MultiplyMatrixByVector(G, a);

            double[] L_n = NationalInstruments.Analysis.Math.LinearAlgebra.SolveLinearEquationsSingleRightHand(Q, MatrixType.Ge, b);
            double[] L = new double[0];
            //a = [.5*b(N+1:-1:2);b(1);.5*b(2:1:end)]';
            //  Output a is 2N+1 length 

            if (m % 2 > 0)
            {
                //a =[.5*b(N+1:-1:2);b(1);.5*b(2:1:end)]
                L = new double[(L_n.Length - 1) * 2 + 1];
                // Builds a symmetric impulse response: the solution goes in the right half
                // starting at the center, and the reversed copy fills the left half.
                Array.Copy(L_n, 0, L, L_n.Length - 1, L_n.Length);
                Array.Reverse(L_n);
                Array.Copy(L_n, 0, L, 0, L_n.Length);
                // The center tap is shared by both copies and doubled. The result is scaled again
                // by the normalization below.
                L[L_n.Length - 1] = L[L_n.Length - 1] * 2.0;

            }
            else
            {
                //a = [.5*b(N:-1:1);.5*b(1:1:end)]
                L = new double[L_n.Length * 2];
                // For an even tap count there is no center tap; the two halves meet with no
                // overlap.
                Array.Copy(L_n, 0, L, L_n.Length, L_n.Length);
                Array.Reverse(L_n);
                Array.Copy(L_n, 0, L, 0, L_n.Length);
            }

            // The taps are normalized to unit DC gain unless the desired DC gain is zero; if they
            // sum to zero, every tap becomes NaN or infinite.
            int dcIndex = Array.IndexOf(f, 0.0);
            double sumL = (dcIndex >= 0 && a[dcIndex] == 0.0) ? 1.0 : L.Sum();
            for (int i = 0; i < L.Length; i++)
            {
                L[i] = L[i] / sumL;
            }

            return L;

            
        }

        /// <summary>
        /// Designs a generalized linear phase FIR filter using
        /// the least-squares (LS) approximation of an arbitrary multiband function.
        /// </summary>
        /// <param name="orderN">N is the filter order</param>
        /// <param name="f">Vector of frequencies. Must be browned between 0 and 1.
        /// Typically, 2*F is normalized frequency at point Fs/2 where Fs is the 
        /// sample rate.</param>
        /// <param name="a">Vector of desired amplitudes at the points specified in F</param>
        /// <param name="w">Weights along the multiband spectrum</param>
        /// <returns></returns>
        public static double[] Firls(int orderN, double[] f, double[] a, double[] w)
        {
            int m = orderN + 1;
            //n = [0:order/2];
            double[] n = new double[0];

            if (f.Length != a.Length)
            { throw new ArgumentException("Length of f and a input parameters must match"); }

            // Weights need one entry per frequency point, like a.
            if (w.Length != a.Length)
            { throw new ArgumentException("Length of w and a input parameters must match"); }

            if (m % 2 > 0)
            {
                n = new double[(int)Math.Ceiling((double)m / 2.0)];
                for (int i = 0; i < n.Length; i++)
                {
                    n[i] = i;
                }
            }
            else
            {
                n = new double[m / 2];
                for (int i = 0; i < n.Length; i++)
                {
                    n[i] = 0.5 + i;
                }
            }

            double[,] nn = new double[f.Length, n.Length];
            for (int i = 0; i < f.Length; i++)
            {
                for (int j = 0; j < n.Length; j++)
                {
                    // Each row is scaled by its weight, and so is the target vector below; this
                    // minimizes the weighted squared error.
                    nn[i, j] = 2.0 * w[i] * Math.Cos(f[i] * Math.PI * n[j]);
                }
            }

            // The loop runs over f.Length, which equals a.Length by the checks above.
            double[] wDot_B = new double[a.Length];
            for (int i = 0; i < f.Length; i++)
            {
                wDot_B[i] = w[i] * a[i];
            }

            double[,] G = NationalInstruments.Analysis.Math.LinearAlgebra.Transpose(nn);
            double[,] Q = NationalInstruments.Analysis.Math.LinearAlgebra.Multiply(G, nn);
            double[] b = NationalInstruments.Analysis.Math.LinearAlgebra.MultiplyMatrixByVector(G, wDot_B);

            // Same normal-equation solve as the unweighted Firls.
            double[] L_n = NationalInstruments.Analysis.Math.LinearAlgebra.SolveLinearEquationsSingleRightHand(Q, MatrixType.Ge, b);
            double[] L = new double[0];
            //a = [.5*b(N+1:-1:2);b(1);.5*b(2:1:end)]';
            //  Output a is 2N+1 length 

            if (m % 2 > 0)
            {
                //a =[.5*b(N+1:-1:2);b(1);.5*b(2:1:end)]
                L = new double[(L_n.Length - 1) * 2 + 1];
                // Mirrors the half solution around the center tap, like the unweighted overload.
                Array.Copy(L_n, 0, L, L_n.Length - 1, L_n.Length);
                Array.Reverse(L_n);
                Array.Copy(L_n, 0, L, 0, L_n.Length);
                // The center tap is doubled before the unit-sum scaling.
                L[L_n.Length - 1] = L[L_n.Length - 1] * 2.0;

            }
            else
            {
                //a = [.5*b(N:-1:1);.5*b(1:1:end)]
                L = new double[L_n.Length * 2];
                Array.Copy(L_n, 0, L, L_n.Length, L_n.Length);
                Array.Reverse(L_n);
                Array.Copy(L_n, 0, L, 0, L_n.Length);
            }

            // Unit DC gain normalization, skipped when the desired DC gain is zero; a zero sum
            // gives non-finite taps.
            int dcIndex = Array.IndexOf(f, 0.0);
            double sumL = (dcIndex >= 0 && a[dcIndex] == 0.0) ? 1.0 : L.Sum();
            for (int i = 0; i < L.Length; i++)
            {
                L[i] = L[i] / sumL;
            }

            return L;
        }

        /// <summary>
        /// Computes the absolute value in place for a Complex input array
        /// </summary>
        /// <param name="realData">The real values of the input. Also serves
        /// as the output upon exit</param>
        /// <param name="imagData">The imaginary data</param>
        public static void Abs(ref double[] realData, double[] imagData)
        {
            // A null or empty imagData is treated as purely real, so only the absolute value is
            // taken.
            if (imagData == null || imagData.Length == 0)
            {
                for (int i = 0; i < realData.Length; i++)
                {
                    realData[i] = Math.Abs(realData[i]);
                }
                return;
            }

            if (realData.Length != imagData.Length)
            { throw new ArgumentException("Real and imaginary arrays are not equal length"); }

            for (int i = 0; i < realData.Length; i++)
            {
                // The real array is overwritten with the magnitude; imagData is not changed.
                realData[i] = Math.Sqrt(realData[i] * realData[i] + imagData[i] * imagData[i]);
            }
        }

        /// <summary>
        /// Computes the absolute value
        /// </summary>
        /// <param name="realData">The real values of the input</param>
        /// <param name="imagData">The imaginary data</param>
        /// <returns></returns>
        public static double[] Abs(double[] realData, double[] imagData)
        {
            double[] returnVals = null;

            // A null or empty imaginary part returns |real| in a new array.
            if (imagData == null || imagData.Length == 0)
            {
                returnVals = new double[realData.Length];
                for (int i = 0; i < realData.Length; i++)
                {
                    returnVals[i] = Math.Abs(realData[i]);

                }
                return returnVals;
            }



            if (realData.Length != imagData.Length)
            { throw new ArgumentException("Real and imaginary arrays are not equal length"); }

            returnVals = new double[realData.Length];

            for (int i = 0; i < realData.Length; i++)
            {
                returnVals[i] = Math.Sqrt(realData[i] * realData[i] + imagData[i] * imagData[i]);
            }

            return returnVals;
        }

        /// <summary>
        /// Converts a real array to a magnitude of 20log10(abs(x)) in dB
        /// </summary>
        /// <param name="inputData">The input array containing values like the magnitude</param>
        /// <returns></returns>
        public static double[] dBv(double[] inputData)
        {
            double[] returnVals = new double[inputData.Length];
            for (int i = 0; i < inputData.Length; i++)
            {
                // Exact zero maps to a -200 dB floor instead of -Infinity. Negative inputs give
                // NaN because there is no abs here.
                if (inputData[i] == 0)
                {
                    returnVals[i] = -200.0;
                }
                else
                {
                    returnVals[i] = 20 * Math.Log10(inputData[i]);
                }
            }
            return returnVals;
        }

        /// <summary>
        /// Converts a Complex array to a magnitude of 20log10(abs(x)) in dB
        /// </summary>
        /// <param name="inputData">A Complex array to be converted</param>
        /// <returns></returns>
        public static double[] dBv(Complex[] inputData)
        {
            double[] returnVals = new double[inputData.Length];
            for (int i = 0; i < inputData.Length; i++)
            {
                // Only exact Complex zero hits the floor; a tiny magnitude can still go below
                // -200.
                if (inputData[i] == 0)
                {
                    returnVals[i] = -200.0;
                }
                else
                {
                    returnVals[i] = 20 * Math.Log10(inputData[i].Magnitude);
                }
            }
            return returnVals;
        }

        /// <summary>
        /// Converts a real double to a magnitude of 20log10(abs(x)) in dB
        /// </summary>
        /// <param name="inputData">The input data to be converted</param>
        /// <returns></returns>
        public static double dBv(double inputData)
        {
            // Zero gives -200; negative values give NaN from Log10.
            if (inputData == 0)
            {
                return -200.0;
            }
            return 20 * Math.Log10(inputData);
        }

        /// <summary>
        /// Converts an input dB real array to its linear magnitude
        /// </summary>
        /// <param name="inputData_dB">The dB to be converted to linear magnitude units</param>
        /// <returns></returns>
        public static double[] dBInv(double[] inputData_dB)
        {
            double[] returnVals = new double[inputData_dB.Length];
            for (int i = 0; i < inputData_dB.Length; i++)
            {
                // Inverse of 20log10. Example: -6 dB gives about 0.501, and -200 gives 1e-10.
                returnVals[i] = Math.Pow(10.0, inputData_dB[i] / 20.0);
            }
            return returnVals;
        }

        /// <summary>
        /// Converts an input dB double value to its linear magnitude
        /// </summary>
        /// <param name="inputData_dB">The dB to be converted to linear magnitude units</param>
        /// <returns></returns>
        public static double dBInv(double inputData_dB)
        {
            // Amplitude ratio: 20 dB gives 10.
            return Math.Pow(10.0, inputData_dB / 20.0);
        }

        /// <summary>
        /// Returns an evenly spaced array between two specified points
        /// </summary>
        /// <param name="x1">The start (or min) frequency value</param>
        /// <param name="x2">The stop (or max) frequency value</param>
        /// <param name="n">The number of points to be computed</param>
        /// <param name="x2Included"> If true, x2 is included as the last point in x, otherwise x2 is discarded and n points are computed </param>
        /// <returns></returns>
        public static double[] Linspace(double x1, double x2, int n, bool x2Included = true)
        {
            double[] returnValue = new double[n];

            double step = 1.0;

            if (x2Included)
            {
                // n = 1 divides by zero here; the result is just x1, since i*step with i=0 is
                // still 0 unless step is NaN.
                step = (x2 - x1) / (n - 1);
            }
            else
            {
                // Excluding x2 makes the step span/n. Example: 0 to 1 with n=4 gives 0, .25, .5,
                // .75.
                step = (x2 - x1) / n;
            }

            for (int i = 0; i < n; i++)
            {
                returnValue[i] = x1 + i * step;
            }

            return returnValue;
        }

        /// <summary>
        /// Function to return ones in a 1d array
        /// </summary>
        /// <param name="length">The array length desired</param>
        /// <returns></returns>
        public static double[] Ones1d(int length)
        {
            double[] returnValue = new double[length];
            for (int i = 0; i < length; i++)
            {
                returnValue[i] = 1.0;
            }
            return returnValue;
        }

        /// <summary>
        /// Function to return zeros in a 1d array
        /// </summary>
        /// <param name="length">The array length desired</param>
        /// <returns></returns>
        public static double[] Zeros1d(int length)
        {
            double[] returnValue = new double[length];
            for (int i = 0; i < length; i++)
            {
                // A new double array is already zero, so this loop changes nothing.
                returnValue[i] = 0.0;
            }
            return returnValue;
        }

        /// <summary>
        /// Upsamples a vector by a factor of n. This method neither applies filtering or phase
        /// management, use the returned values as the input to other functions such as FIR filtering
        /// to create the final desired output.
        /// </summary>
        /// <param name="inputData">The input vec3tor containing the samples to be upsampled</param>
        /// <param name="n">The upsampling rate</param>
        /// <returns></returns>
        public static double[] UpSample(double[] inputData, int n)
        {
            // Zero-stuffing: each input sample lands at i*n and the n-1 slots between stay zero.
            double[] returnData = new double[inputData.Length * n];
            for (uint i = 0; i < inputData.Length; i++)
            {
                returnData[i * n] = inputData[i];
            }
            return returnData;
        }

        /// <summary>
        /// Upsamples a frequency domain vector by a factor of n. 
        /// </summary>
        /// <param name="inputFreqData">The input freqency domain vector containing the samples to be upsampled</param>
        /// <param name="n">The upsampling rate</param>
        /// <param name="isDcCentered">Sets whether the DC point is in the center of the array (from a FFT shift operation of the array)
        /// or not.</param>
        /// <returns></returns>
        public static double[] UpSampleFreqDomain(double[] inputFreqData, int n, bool isDcCentered)
        {
            // Repeating the spectrum n times is the frequency-domain image of zero-stuffing in
            // time.
            double[] returnData = new double[inputFreqData.Length * n];
            //Phase manage if DC is in the center of the array, since DC should be placed at index 0
            if (isDcCentered)
            {
                // Example: length 8 gives a shift of -4, which moves the centered DC back to index
                // 0.
                inputFreqData = CircShift(inputFreqData, (-1 * inputFreqData.Length / 2));
            }

            for (int i = 0; i < n; i++)
            {
                Array.Copy(inputFreqData, 0, returnData, (i * inputFreqData.Length), inputFreqData.Length);
            }

            return returnData;

        }

        public static Complex[] UpSampleFreqDomain(Complex[] inputFreqData, int n, bool isDcCentered)
        {
            Complex[] returnData = new Complex[inputFreqData.Length * n];
            //Phase manage if DC is in the center of the array, since DC should be placed at index 0
            if (isDcCentered)
            {
                // A centered layout is un-shifted first, because the tiling needs DC at index 0 in
                // each copy.
                inputFreqData = CircShift(inputFreqData, (-1 * inputFreqData.Length / 2));
            }

            for (int i = 0; i < n; i++)
            {
                Array.Copy(inputFreqData, 0, returnData, (i * inputFreqData.Length), inputFreqData.Length);
            }

            return returnData;
        }

        /// <summary>
        /// Downsamples a time domain vector by the integer n. 
        /// </summary>
        /// <param name="inputData">The input data vector. This vector should be previously filtered to avoid
        /// aliasing into the same band</param>
        /// <param name="n">The downsampling rate</param>
        /// <param name="phase">The sample within n to start from. If n = 4, the data can be downsampled starting
        /// at phase = 0, then 1, then 2, then 3 to create a decimated signal with different sample points</param>
        /// <returns></returns>
        public static double[] DownSample(double[] inputData, uint n, uint phase)
        {
            // Integer division drops the trailing samples that don't fill a whole group of n.
            double[] returnData = new double[inputData.Length / n];

            // Checked after allocation; n = 0 makes the division above throw before this is
            // reached.
            if (phase > (n - 1))
            {
                throw new ArgumentException("phase must be less than downsampling rate n");
            }

            for (uint i = 0; i < returnData.Length; i++)
            {
                // Index i*n+phase is always below Length, because the output length is the floor
                // of Length/n and phase < n.
                returnData[i] = inputData[i * n + phase];
            }
            return returnData;
        }

        /// <summary>
        /// Downsamples a frequency domain vector by the integer n. 
        /// </summary>
        /// <param name="inputFreqData">The input freqency domain vector. This vector should be previously filtered to avoid
        /// aliasing into the same band</param>
        /// <param name="n">The downsampling rate</param>
        /// <param name="isDcCentered">Sets whether the DC point is in the center of the array (from a FFT shift operation of the array)
        /// or not.</param>
        /// <returns></returns>
        public static double[] DownSampleFreqDomain(double[] inputFreqData, int n, bool isDcCentered)
        {
            // The kept band is the central Length/n bins, with DC in the middle.
            double[] returnData = new double[inputFreqData.Length / n];

            //Phase manage if DC is in the center of the array, since DC should be placed at index 0
            if (isDcCentered == false)
            {
                //Input FFT is not DC centered, place DC in the center
                inputFreqData = CircShift(inputFreqData, (inputFreqData.Length / 2));
            }

            // Window start. Example: length 16 and n=4 gives 8 - 2 = 6, so bins 6..9.
            uint DcIndex = (uint)((inputFreqData.Length / 2) - (inputFreqData.Length / (2 * n)));
            // The output stays DC-centered whatever the input layout was.
            Array.Copy(inputFreqData, DcIndex, returnData, 0, (inputFreqData.Length / n));
            return returnData;
        }

        /// <summary>
        /// Downsamples a frequency domain vector by the integer n. 
        /// </summary>
        /// <param name="inputFreqData">The input freqency domain vector. This vector should be previously filtered to avoid
        /// aliasing into the same band</param>
        /// <param name="n">The downsampling rate</param>
        /// <param name="isDcCentered">Sets whether the DC point is in the center of the array (from a FFT shift operation of the array)
        /// or not.</param>
        /// <returns></returns>
        public static Complex[] DownSampleFreqDomain(Complex[] inputFreqData, int n, bool isDcCentered)
        {
            Complex[] returnData = new Complex[inputFreqData.Length / n];

            //Phase manage if DC is in the center of the array, since DC should be placed at index 0
            if (isDcCentered == false)
            {
                //Input FFT is not DC centered, place DC in the center
                inputFreqData = CircShift(inputFreqData, (inputFreqData.Length / 2));
            }

            // Start of the central Length/n bins, with DC at Length/2 after the shift.
            uint DcIndex = (uint)((inputFreqData.Length / 2) - (inputFreqData.Length / (2 * n)));
            Array.Copy(inputFreqData, DcIndex, returnData, 0, (inputFreqData.Length / n));
            return returnData;
        }

        /// <summary>
        /// This method is used to specify the shape type of certain DSP operations such as convolution
        /// </summary>
        public enum ConvolutionShape
        {
            /// <summary>
            /// The full convolution of the two input sequences. Returns a series of
            /// size (x.Length + h.Length - 1)
            /// </summary>
            Full = 0,

            /// <summary>
            /// Returns the central part of the convolution. This method returns
            /// a series of the same size as the first input series x.
            /// </summary>
            Same = 1,

            /// <summary>
            /// Returns only those parts of the convolution that are computed without
            /// zero-padded edges. This method returns a series of size
            /// max(x.Length-h.Length+1,0)
            /// </summary>
            Valid = 2
        }
        #endregion
    }
}
