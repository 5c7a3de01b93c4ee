using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Static
{
    /// <summary>
    /// Encapsulates the FFTW library.
    /// </summary>
    /// <see href="http://www.fftw.org/fftw3_doc/"/>
    public class FourierTransforms
    {

        #region FFTW_directives

        /// <summary>
        /// This is the default planning option. In this mode, the fftw_plan_X routine run in a length of time which depends on the length of transform. By default, FFTW will not overwrite your input with temporary data.
        /// </summary>
        private const uint FFTW_MEASURE = 0;

        /// <summary>
        /// Instructs FFTW that is can overwrite your in-array with temporary data. It is exceptionally overwrite the input, as has been said, so be careful with this flag.
        /// </summary>
        private const uint FFTW_DESTROY_INPUT = (1U << 0);

        /// <summary>
        /// This flag disables some memory alignment-restriction.
        /// </summary>
        private const uint FFTW_UNALIGNED = (1U << 1);

        /// <summary>
        /// This flag minimizes the amount of memory that will be allocated by the fftw_plan_X routines.
        /// </summary>
        private const uint FFTW_CONSERVE_MEMORY = (1U << 2);

        /// <summary>
        /// In this mode, the fftw_plan_X routines spends as much time as needed to fine the most efficient transform, assuming your simulation will run often.
        /// </summary>
        /// <remarks>
        /// As an example, if this mode is set, a 256 point complex forward transform takes about 14 seconds on a SilverThorne Intel Atom chipset.
        /// </remarks>
        private const uint FFTW_EXHAUSTIVE = (1U << 3);

        /// <summary>
        /// Instructs FFTW that it must not overwrite your in-array.
        /// </summary>
        private const uint FFTW_PRESERVE_INPUT = (1U << 4);

        /// <summary>
        /// This fftw_plan_X attempt is similar to FFTW_EXHAUSTIVE with longer time spent on tuning the algorithm.
        /// </summary>
        private const uint FFTW_PATIENT = (1U << 5);

        /// <summary>
        /// This is estimating version of the FFTW_MEASURE setting in which the fft_plan_X routines run many times faster, at the expense of more poorly-optimized algorithms.
        /// </summary>
        private const uint FFTW_ESTIMATE = (1U << 6);

        /// <summary>
        /// In this mode, the fftw_plan_X routine returns a NULL pointer if the planner requires to perform a measurment. Use this when an initial FFTW_MEASURE run has been performed, but we wish to fast-track setup.
        /// </summary>
        private const uint FFTW_WISDOM_ONLY = (1u << 21);

        #endregion

        /// <summary>
        /// These are the flags used for a wide variety of cases
        /// </summary>
        private const uint FFTW_FLAGS = (FFTW_ESTIMATE | FFTW_DESTROY_INPUT);

        /// <summary>
        /// Every FFTW call runs under this one lock, because the planner and the plan cache are
        /// shared by all threads.
        /// </summary>
        static readonly object FFTW_Lock = new object();

        /// <summary>
        /// Threaded FFTW is set up once per process when the class is first used; a failed setup is
        /// reported on every transform through Check.
        /// </summary>
        static readonly FFTWThreadedInitializer FFTWInit = new FFTWThreadedInitializer();

        /// <summary>
        /// Plans are cached by length and direction through weak references, so an unused plan and
        /// its pinned buffer can be collected and rebuilt on demand.
        /// </summary>
        static readonly Dictionary<Tuple<int, bool>,WeakReference> WeakComplexPlans = new Dictionary<Tuple<int, bool>,WeakReference>();
        static readonly Dictionary<Tuple<int, bool>,WeakReference> WeakRealPlans = new Dictionary<Tuple<int, bool>,WeakReference>();

        #region FFTW_libraries

        //FFTW's plan_dft_1d creates a plan for an out-of-place transform of complex data. 
        //Besides computing the transform, the input array in is destroyed. Arrays are always assumed to be properly aligned relative to the cache line (64-byte boundary) and use of the SIMD instruction set (e.g. SSE, SSE2, Altivec, etc.). This suggests that the use of fftw_malloc is recommended. 
        //Using a stack allocated or a statically alloc'd array runs the risk of a segmentation fault if the array alignment does not meet the internal memory restructions. 
        //The total amount of memory needed is 4N for a transform of size N.
        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_plan_dft_1d", CallingConvention = CallingConvention.Cdecl)]
        protected extern static System.IntPtr fftw_plan_dft_1d_32(int length, double[] input, double[] output, int forwardOrReverse, uint flags);

        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_plan_dft_r2c_1d", CallingConvention = CallingConvention.Cdecl)]
        protected extern static System.IntPtr fftw_plan_dft_r2c_1d_32(int length, double[] input, double[] output, uint flags);

        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_plan_dft_c2r_1d", CallingConvention = CallingConvention.Cdecl)]
        protected extern static System.IntPtr fftw_plan_dft_c2r_1d_32(int length, double[] input, double[] output, uint flags);

        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_execute", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_execute_32(System.IntPtr plan);

        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_destroy_plan", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_destroy_plan_32(System.IntPtr plan);

        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_init_threads", CallingConvention = CallingConvention.Cdecl)]
        protected extern static int fftw_init_threads_32();

        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_cleanup_threads", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_cleanup_threads_32();

        [DllImport("lib/libfftw3-3-32", EntryPoint = "fftw_plan_with_nthreads", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_plan_with_nthreads_32(int nthreads);



        //FFTW's plan_dft_1d creates a plan for an out-of-place transform of complex data. 
        //Besides computing the transform, the input array in is destroyed. Arrays are always assumed to be properly aligned relative to the cache line (64-byte boundary) and use of the SIMD instruction set (e.g. SSE, SSE2, Altivec, etc.). This suggests that the use of fftw_malloc is recommended. 
        //Using a stack allocated or a statically alloc'd array runs the risk of a segmentation fault if the array alignment does not meet the internal memory restructions. 
        //The total amount of memory needed is 4N for a transform of size N.
        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_plan_dft_1d", CallingConvention = CallingConvention.Cdecl)]
        protected extern static System.IntPtr fftw_plan_dft_1d_64(int length, double[] input, double[] output, int forwardOrReverse, uint flags);

        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_plan_dft_r2c_1d", CallingConvention = CallingConvention.Cdecl)]
        protected extern static System.IntPtr fftw_plan_dft_r2c_1d_64(int length, double[] input, double[] output, uint flags);

        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_plan_dft_c2r_1d", CallingConvention = CallingConvention.Cdecl)]
        protected extern static System.IntPtr fftw_plan_dft_c2r_1d_64(int length, double[] input, double[] output, uint flags);

        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_execute", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_execute_64(System.IntPtr plan);

        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_destroy_plan", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_destroy_plan_64(System.IntPtr plan);

        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_init_threads", CallingConvention = CallingConvention.Cdecl)]
        protected extern static int fftw_init_threads_64();

        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_cleanup_threads", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_cleanup_threads_64();

        [DllImport("lib/libfftw3-3-64", EntryPoint = "fftw_plan_with_nthreads", CallingConvention = CallingConvention.Cdecl)]
        protected extern static void fftw_plan_with_nthreads_64(int nthreads);

        #endregion

        /// <summary>
        /// Determines the pointer size to infer if we are running in 64-bit operating mode.
        /// </summary>
        public static bool Is64Bit()
        {
            // An 8-byte pointer means a 64-bit process, which picks the 64-bit native library for
            // each call.
            return System.IntPtr.Size == 8;
        }


        /// <summary>
        /// Computes the amplitude of the FFT by calling into the FFTW library. This approach is highly performant,
        /// and, using the FFTW recommendation where the estimate mode of the DFT computation function is used,
        /// does not unduly change the input signal while computing the FFT of the input signal.
        /// </summary>
        /// <remarks>
        /// See http://www.fftw.org/fftw3_doc/Complex-DFTs.html#Complex-DFTs
        /// </remarks>
        public static double[] ComplexFFTW(double[] interleavedNormalizedSignal, double[] phaseSpectrum=null)
        {
            return ComplexFFTW(interleavedNormalizedSignal, phaseSpectrum, null);
        }

        public static double[] ComplexFFTW(double[] interleavedNormalizedSignal, double[] phaseSpectrum, IBufferProvider<double> bufferProvider)
        {
            return ComplexFFTW(interleavedNormalizedSignal, phaseSpectrum, bufferProvider, false, false);
        }

        /// <summary>
        /// Takes interleaved real and imaginary pairs. The return holds squared magnitudes, or with
        /// isRectangularOut the raw interleaved output; that raw array is the cached plan buffer
        /// and is overwritten by the next transform of the same size.
        /// </summary>
        public static double[] ComplexFFTW(double[] interleavedNormalizedSignal, double[] phaseSpectrum, IBufferProvider<double> bufferProvider, bool isRectangularOut, bool isInverseFft)
        {
            if (interleavedNormalizedSignal == null)
                throw new ArgumentNullException("Complex FFTW input data was null.");

            int total = interleavedNormalizedSignal.Length;

            // An odd length cannot form whole real and imaginary pairs.
            if (total % 2 != 0)
                throw new ArgumentException("Complex FFTW interleaved signal was not even length.");

            lock(FFTW_Lock)
            {
                FFTWInit.Check();

                double[] inputOutput;

                // The plan is built on a cache miss or when the weak reference has been collected;
                // fftwPlan is definitely assigned in both branches because of the pattern match.
                if (!WeakComplexPlans.TryGetValue(new Tuple<int, bool>(total, isInverseFft), out var weakRef) || !(weakRef.Target is FFTWPlan fftwPlan))
                {
                    // A buffer provider may return null, in which case a new array is allocated.
                    var candidateInputOutput = bufferProvider?.GetBuffer(total, false);

                    if (candidateInputOutput == null)
                    {
                        candidateInputOutput = new double[total];
                    }

                    inputOutput = candidateInputOutput;

                    fftwPlan = new FFTWPlan(true, total, candidateInputOutput, isInverseFft);

                    WeakComplexPlans[new Tuple<int, bool>(total, isInverseFft)] = new WeakReference(fftwPlan);
                }
                else
                {
                    inputOutput = fftwPlan.Buffer;
                }

                // A forward transform scales by 2/total. For 8 doubles (4 complex samples) the
                // scale is 0.25, which is 1/N for N = 4 samples, so a tone of unit amplitude gives
                // 1 in its bin. An inverse transform is not scaled.
                var scale = isInverseFft ? 1 : 2.0 / total;
                // The input is copied into the pinned plan buffer because the plan runs in place
                // and would otherwise overwrite the caller's data.
                for (int i = 0; i < total; i++)
                {
                    inputOutput[i] = interleavedNormalizedSignal[i] * scale;
                }

                if (FourierTransforms.Is64Bit())
                {
                    FourierTransforms.fftw_execute_64(fftwPlan.PlanPtr);
                }
                else
                {
                    FourierTransforms.fftw_execute_32(fftwPlan.PlanPtr);
                }

                if (isRectangularOut)
                {
                    return inputOutput;
                }

                // The amplitude array is new or taken from the provider on each call, so callers
                // may keep it after the plan buffer is reused.
                var candidateReturn = bufferProvider?.GetBuffer(total / 2, false);

                if (candidateReturn == null)
                {
                    candidateReturn = new double[total / 2];
                }

                double[] amplitudeSpectrum = candidateReturn;

                for (int i = 0; i < interleavedNormalizedSignal.Length / 2; i++)
                {
                    double r = inputOutput[2 * i];
                    double c = inputOutput[2 * i + 1];
                    // Squared magnitude, a power value, which is why dB() uses 10*log10.
                    amplitudeSpectrum[i] = r * r + c * c;
                    if (phaseSpectrum != null)
                    {
                        phaseSpectrum[i] = Math.Atan2(c,r);
                    }
                }

                return amplitudeSpectrum;
            }
        }

        /// <summary>
        /// Computes the amplitude of the FFT by calling into the FFTW library. This approach is highly performant,
        /// and, using the FFTW recommendation where the estimate mode of the DFT computation function is used,
        /// does not unduly change the input signal while computing the FFT of the input signal.
        /// </summary>
        /// <remarks>
        /// See http://www.fftw.org/fftw3_doc/More-DFTs-of-Real-Data.html#More-DFTs-of-Real-Data
        /// </remarks>
        public static double[] RealFFTW(double[] normalizedSignal, double[] phaseSpectrum=null)
        {
            return RealFFTW(normalizedSignal, phaseSpectrum, null);
        }

        public static double[] RealFFTW(double[] normalizedSignal, double[] phaseSpectrum, IBufferProvider<double> bufferProvider)
        {
            return RealFFTW(normalizedSignal, phaseSpectrum, bufferProvider, false, false);
        }

        /// <summary>
        /// In forward mode total is the number of real samples. In inverse mode the input is taken
        /// as interleaved complex data and total is half its length.
        /// </summary>
        public static double[] RealFFTW(double[] normalizedSignal, double[] phaseSpectrum, IBufferProvider<double> bufferProvider, bool isRectangularOut = false, bool isInverseFft = false)
        {
            if (normalizedSignal == null) 
                throw new ArgumentNullException("Real FFTW input data was null.");

            int total = isInverseFft ? normalizedSignal.Length / 2 : normalizedSignal.Length;

            lock (FFTW_Lock)
            {
                FFTWInit.Check();

                double[] inputOutput;

                if (!WeakRealPlans.TryGetValue(new Tuple<int, bool>(total, isInverseFft), out var weakRef) || !(weakRef.Target is FFTWPlan fftwPlan))
                {
                    // r2c in place needs 2*(n/2+1) doubles, which is at most 2n+2; 2n+1 covers the
                    // even case. For n = 8 that is 10 doubles needed out of 17 allocated.
                    var candidateInputOutput = bufferProvider?.GetBuffer(total * 2 + 1, false);

                    if (candidateInputOutput == null)
                    {
                        candidateInputOutput = new double[total * 2 + 1];
                    }

                    inputOutput = candidateInputOutput;

                    fftwPlan = new FFTWPlan(false, total, candidateInputOutput, isInverseFft);

                    WeakRealPlans[new Tuple<int, bool>(total, isInverseFft)] = new WeakReference(fftwPlan);
                }
                else
                {
                    inputOutput = fftwPlan.Buffer;
                }

                // The forward scale of 2/total gives unit amplitude for a full-scale sine away
                // from DC and Nyquist.
                var scale = isInverseFft ? 0.5 : 2.0 / total;
                int copyCount = isInverseFft ? Math.Min(normalizedSignal.Length, 2 * (total / 2 + 1)) : total;
                for (int i = 0; i < copyCount; i++)
                {
                    inputOutput[i] = normalizedSignal[i] * scale;
                }
                // Clears the slot just past the copied samples, which is left over from the
                // previous transform that used the same buffer.
                inputOutput[copyCount] = 0;

                if (FourierTransforms.Is64Bit())
                {
                    FourierTransforms.fftw_execute_64(fftwPlan.PlanPtr);
                }
                else
                {
                    FourierTransforms.fftw_execute_32(fftwPlan.PlanPtr);
                }

                if (isRectangularOut)
                {
                    if (isInverseFft)
                    {
                        Array.Resize(ref inputOutput, total);
                    }

                    return inputOutput;
                }

                var candidateReturn = bufferProvider?.GetBuffer(total, false);

                if (candidateReturn == null)
                {
                    candidateReturn = new double[total];
                }

                double[] amplitudeSpectrum = candidateReturn;
                // FFTW writes only the n/2+1 lower bins; in forward mode the upper half is taken
                // from their mirror images, as a real input has a conjugate-symmetric spectrum.
                for (int i = 0; i < total; i++)
                {
                    int k = (!isInverseFft && i > total / 2) ? total - i : i;
                    double r = inputOutput[2 * k];
                    double c = k != i ? -inputOutput[2 * k + 1] : inputOutput[2 * k + 1];
                    amplitudeSpectrum[i] = r * r + c * c;
                    if (phaseSpectrum != null)
                    {
                        phaseSpectrum[i] = Math.Atan2(c, r);
                    }
                }

                // Divides the DC and Nyquist bins by 4 (half in amplitude) because those bins have
                // no mirror image and the 2/N scale counts them twice.
                if (amplitudeSpectrum.Length > 0)
                {
                    amplitudeSpectrum[0] = amplitudeSpectrum[0] / 4.0;
                    amplitudeSpectrum[total / 2] = amplitudeSpectrum[total / 2] / 4.0;
                }

                if (isInverseFft)
                {
                    Array.Resize(ref amplitudeSpectrum, total);
                }
                return amplitudeSpectrum;
            }
        }

        /// <summary>
        /// Owns a native plan and a pinned buffer. Pinning keeps the array at a fixed address
        /// because FFTW stores that address in the plan.
        /// </summary>
        private class FFTWPlan
        {
            private GCHandle _buffer;

            public IntPtr PlanPtr { get; private set; } = IntPtr.Zero;

            public FFTWPlan(bool isComplex, int length, double[] buffer, bool inverseFft = false)
            {
                InverseFft = inverseFft;

                _buffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);

                IsComplex = isComplex;

                Buffer = buffer;

                lock (FourierTransforms.FFTW_Lock)
                {
                    if (!IsComplex)
                    {
                        if (FourierTransforms.Is64Bit())
                        {
                            if (inverseFft)
                            {
                                PlanPtr = FourierTransforms.fftw_plan_dft_c2r_1d_64(length, Buffer, Buffer, FFTW_FLAGS);
                            }
                            else
                            {
                                PlanPtr = FourierTransforms.fftw_plan_dft_r2c_1d_64(length, Buffer, Buffer, FFTW_FLAGS);
                            }
                        }
                        else
                        {
                            if (inverseFft)
                            {
                                PlanPtr = FourierTransforms.fftw_plan_dft_c2r_1d_32(length, Buffer, Buffer, FFTW_FLAGS);
                            }
                            else
                            {
                                PlanPtr = FourierTransforms.fftw_plan_dft_r2c_1d_32(length, Buffer, Buffer, FFTW_FLAGS);
                            }
                        }
                    }
                    else
                    {
                        // FFTW uses -1 for the forward transform and +1 for the backward
                        // transform.
                        int forwardOrReverse = inverseFft ? +1 : -1;
                        if (FourierTransforms.Is64Bit())
                        {
                            // The length is counted in doubles, and FFTW expects complex elements,
                            // hence the division by two.
                            PlanPtr = FourierTransforms.fftw_plan_dft_1d_64(length / 2, Buffer, Buffer, forwardOrReverse, FFTW_FLAGS);
                        }
                        else
                        {
                            PlanPtr = FourierTransforms.fftw_plan_dft_1d_32(length / 2, Buffer, Buffer, forwardOrReverse, FFTW_FLAGS);
                        }
                    }
                }
            }

            /// <summary>
            /// The plan is destroyed under the shared lock because the finalizer thread runs
            /// concurrently with transforms.
            /// </summary>
            ~FFTWPlan()
            {
                if (IntPtr.Zero != PlanPtr)
                {
                    try
                    {
                        lock (FourierTransforms.FFTW_Lock)
                        {
                            if (FourierTransforms.Is64Bit())
                            {
                                FourierTransforms.fftw_destroy_plan_64(PlanPtr);
                            }
                            else
                            {
                                FourierTransforms.fftw_destroy_plan_32(PlanPtr);
                            }
                        }
                    }
                    finally
                    {
                        // Unpinned in finally, so the buffer is released even if destroying the
                        // plan throws.
                        _buffer.Free();

                        PlanPtr = IntPtr.Zero;

                        Buffer = null;
                    }
                }
            }

            public bool IsComplex { get; }

            public bool InverseFft { get; }

            public double[] Buffer { get; private set; }
        }

        private class FFTWThreadedInitializer
        {
            private readonly int initResult;

            public FFTWThreadedInitializer()
            {
                if (FourierTransforms.Is64Bit())
                {
                    initResult = FourierTransforms.fftw_init_threads_64();
                    // fftw_init_threads returns zero on failure; planning with one thread per
                    // logical processor is done only when it succeeds.
                    if (initResult != 0)
                    {
                        FourierTransforms.fftw_plan_with_nthreads_64(Environment.ProcessorCount);
                    }
                }
                else
                {
                    initResult = FourierTransforms.fftw_init_threads_32();
                    if (initResult != 0)
                    {
                        FourierTransforms.fftw_plan_with_nthreads_32(Environment.ProcessorCount);
                    }
                }
            }

            public void Check()
            {
                if (initResult == 0)
                {
                    throw new InvalidOperationException("Threaded FFTW could not be initialized!");
                }
            }

            ~FFTWThreadedInitializer()
            {
                if (initResult != 0)
                {
                    if (FourierTransforms.Is64Bit())
                    {
                        FourierTransforms.fftw_cleanup_threads_64();
                    }
                    else
                    {
                        FourierTransforms.fftw_cleanup_threads_32();
                    }
                }
            }
        }
    }
}
