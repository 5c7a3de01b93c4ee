/*
 * Shared logic for applying a window: subclasses supply the coefficients and scaling through
 * DoApplyWindow, and this base applies them either directly or through an optional window cache.
 * Direct application is used when there is no cache, when the window is longer than the cache
 * allows, or while the cache is caching. Otherwise the cache applies a stored window or builds one
 * by running the subclass window over an array of ones. Complex data holds two doubles per sample,
 * so its window length is half the array length.
 */
using System;
using DortaTor.Shared.FftAnalysis.Interfaces;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public abstract class WindowingRoutineBase : IWindowingRoutine
    {
        public const double PI = 3.141592653589793;
        public const double TwoPI = 6.283185307179586;

        public abstract string Name { get; }
        public abstract uint SpectralSpreadingRadius { get; }
        public abstract double CoherentGainLinear { get; }
        public abstract double EquivalentNoiseBandwidth { get; }
        public IWindowCache WindowCache { get; set; }

        protected abstract void DoApplyWindow(double[] sampleData, int length, bool isComplex, bool useCgScale);

        public void ApplyWindow(double[] sampleData, bool isComplex)
        {
            ApplyWindow(sampleData, isComplex, false);
        }

        public void ApplyWindow(double[] sampleData, bool isComplex, bool useCgScale)
        {
            // Example: 2048 complex doubles give a 1024-point window.
            int windowLength = isComplex ? sampleData.Length / 2 : sampleData.Length;

            if (WindowCache == null || windowLength > WindowCache.MaxWindowLength || WindowCache.IsCaching)
            {
                DoApplyWindow(sampleData, sampleData.Length, isComplex, useCgScale);
                return;
            }

            if (WindowCache.TryApplyWindow(sampleData, isComplex, Name, useCgScale))
            {
                return;
            }

            // Windowing an array of ones leaves exactly the window coefficients, which the cache
            // can store and reuse; isComplex is false because this array has one real value per
            // point.
            Action<double[], long> windowFunction = (window, length) => {
                Fill(window, 1, 0, windowLength);
                DoApplyWindow(window, windowLength, false, useCgScale);
            };

            WindowCache.ApplyAndStoreWindow(
                Name,
                windowFunction,
                sampleData,
                windowLength,
                isComplex,
                useCgScale);
        }

        protected double GetScaleFactor(bool cgScale)
        {
            // With CG scale, the factor divides by the coherent gain alone; otherwise it also
            // divides by the square root of the ENBW. Example: CG 0.5 and ENBW 1.5 give 2 versus
            // about 1.633.
            return cgScale ? (1.0 / CoherentGainLinear) : (1.0 / (CoherentGainLinear * Math.Sqrt(EquivalentNoiseBandwidth)));
        }

        /// <summary>
        /// Writes up to 32 values one by one, then fills the rest by copying the already filled
        /// prefix in blocks that double each time. Example: count 100 writes 32 values, copies 32
        /// to reach 64, then copies the remaining 36.
        /// </summary>
        private static void Fill(double[] array, double value, int offset, int count)
        {
            uint copyLengthCoefficient = 32;
            int pos = offset;
            int finish = Math.Min(offset + (int)Math.Min(copyLengthCoefficient, count), array.Length);
            while (pos < finish)
            {
                array[pos++] = value;
            }

            finish = Math.Min(offset + count, array.Length);
            //fill array with smaller array blocks to increase speed and preserve value
            while (pos < finish)
            {
                // The source always starts at offset, and each block is no longer than the part
                // already filled, so only correct values are copied.
                Array.Copy(array, offset, array, pos, Math.Min(copyLengthCoefficient, finish - pos));
                pos += (int)copyLengthCoefficient;
                copyLengthCoefficient *= 2;
            }
        }
    }
}
