/*
 * Caches generated window arrays, keyed by window name and by whether they are coherent-gain
 * scaled, and multiplies sample buffers by a cached window. Each key holds one array together with
 * the length it was built for, so asking for another length rebuilds the window and replaces the
 * entry. One lock guards the dictionary. ApplyAndStoreWindow generates a missing window while
 * holding that lock and resets the idle event meanwhile, so IsCaching reads true during
 * generation. Multiplying the samples happens after the lock is released.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading;

namespace DortaTor.Shared.FftAnalysis.Strategies.Windows
{
    public class DefaultWindowCache : IWindowCache
    {
        /// <summary>
        /// The value pairs the window array with the count of samples or complex pairs it covers;
        /// the array is stored by reference, not copied.
        /// </summary>
        private readonly Dictionary<Tuple<string, bool>, Tuple<double[], long>> cachedWindows = new Dictionary<Tuple<string, bool>, Tuple<double[], long>>();
        private readonly object lockObj = new object();
        /// <summary>
        /// Starts set, meaning idle; only ApplyAndStoreWindow resets it, and only around
        /// generation.
        /// </summary>
        private readonly System.Threading.ManualResetEventSlim isCacheIdle = new System.Threading.ManualResetEventSlim(true);

		public virtual long MaxWindowLength => 8388608;

        public virtual bool IsCaching => !isCacheIdle.IsSet;

        public virtual double[] AllocateWindowBuffer(long length)
        {
			if (length < 0) throw new ArgumentOutOfRangeException(nameof(length), $"{nameof(length)} must be greater than or equal 0, but was {length}");
            return new double[length];
        }

        public virtual void Clear()
        {
            lock(lockObj)
            {
                cachedWindows.Clear();
            }
        }

        /// <summary>
        /// Removes both the scaled and the unscaled entry for the name; absent keys are ignored,
        /// and blank names throw.
        /// </summary>
        public virtual void Clear(string windowName)
        {
            if (windowName == null) throw new ArgumentNullException(nameof(windowName));
			if (string.IsNullOrWhiteSpace(windowName)) throw new ArgumentException(nameof(windowName));
            lock (lockObj) {
                var keys = new Tuple<string, bool>[] {
                    new Tuple<string, bool>(windowName, false),
                    new Tuple<string, bool>(windowName, true)
                };
                foreach(var k in keys) {
                    cachedWindows.Remove(k);
                }
            }
        }

        public virtual void StoreWindow(string windowName, double[] window, long length, bool isCgScaled)
        {
            if (windowName== null) throw new ArgumentNullException(nameof(windowName));
			if (string.IsNullOrWhiteSpace(windowName)) throw new ArgumentException(nameof(windowName));
            if (window == null) throw new ArgumentNullException(nameof(window));
			if (length < 0) throw new ArgumentOutOfRangeException(nameof(length), $"{nameof(length)} must be greater than or equal 0, but was {length}");

            var cachedWindow = new Tuple<double[], long>(window, length);
            lock(lockObj) {
                // Assigning through the indexer overwrites any entry already stored under the same
                // name and scaling flag.
                cachedWindows[new Tuple<string, bool>(windowName, isCgScaled)] = cachedWindow;
            }
        }

        public virtual bool TryApplyWindow(double[] sampleData, bool isComplex, string windowName, bool useCgScale)
        {
            if (sampleData == null) throw new ArgumentNullException(nameof(sampleData));
			if (windowName == null) throw new ArgumentNullException(nameof(windowName));
			if (string.IsNullOrWhiteSpace(windowName)) throw new ArgumentException(nameof(windowName));

			// For interleaved complex data the window covers pairs, so 16 doubles need a cached
			// length of 8.
			long windowLength = (isComplex ? sampleData.Length / 2 : sampleData.Length);
			Tuple<double[], long> cachedWindow;
			lock (lockObj)
			{
				// A stored window of a different length counts as a miss, and the caller must then
				// generate one.
				if (!cachedWindows.TryGetValue(new Tuple<string, bool>(windowName, useCgScale), out cachedWindow) || (cachedWindow.Item2 != windowLength))
				{
					return false;
				}
			}
			// Runs outside the lock, so other threads can use the cache while these samples are
			// multiplied.
			ApplyWindowArray(sampleData, isComplex, windowLength, cachedWindow.Item1);
            return true;
        }

        public virtual void ApplyAndStoreWindow(string windowName, Action<double[], long> generateWindow, double[] sampleData, long length, bool isComplex, bool isCgScaled)
        {
            if (sampleData == null) throw new ArgumentNullException(nameof(sampleData));

            double[] window;
            lock (lockObj)
            {
                // Uses the same hit rule as TryApplyWindow, but length comes from the caller
                // rather than from sampleData.
                if (!cachedWindows.TryGetValue(new Tuple<string, bool>(windowName, isCgScaled), out Tuple<double[], long> cachedWindow) || (cachedWindow.Item2 != length))
                {
                    // Marks the cache busy; the finally block sets it idle again even if
                    // allocation or generateWindow throws, and in that case nothing is stored.
                    this.isCacheIdle.Reset();

                    try
                    {
                        window = AllocateWindowBuffer(length);
                        generateWindow(window, length);
                        // StoreWindow takes the same lock again, which C# allows for the thread
                        // that already holds it; other threads wait for the whole generation.
                        StoreWindow(windowName, window, length, isCgScaled);
                    }
                    finally
                    {
                        this.isCacheIdle.Set();
                    }
                }
                else
                {
                    window = cachedWindow.Item1;
                }
            }
            // For complex data sampleData must hold at least 2 * length entries, or indexing
            // throws.
            ApplyWindowArray(sampleData, isComplex, length, window);
        }

        /// <summary>
        /// Each window value scales one real sample, or both halves of one complex pair.
        /// </summary>
        private static void ApplyWindowArray(double[] sampleData, bool isComplex, long windowLength, double[] window)
        {
            if (isComplex)
            {
                for (long i = 0; i < windowLength; i++)
                {
                    var multiplier = window[i];
                    sampleData[i * 2] *= multiplier;
                    sampleData[i * 2 + 1] *= multiplier;
                }
            }
            else
            {
                for (long i = 0; i < windowLength; i++)
                {
                    sampleData[i] *= window[i];
                }
            }
        }
    }
}
