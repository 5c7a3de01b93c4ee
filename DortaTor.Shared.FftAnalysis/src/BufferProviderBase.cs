/*
 * Hands out arrays of a value type, pooling only large ones. GetBuffer allocates anything that
 * rounds up to 2 MB or less directly. Larger requests first look in a dictionary of weak
 * references, keyed by array length (or by thread id when threadOptimized is set), and otherwise
 * allocate a new array. ReleaseBuffer puts a large array back into that dictionary. Because the
 * pool holds weak references, the garbage collector can still reclaim pooled arrays. So a hit
 * depends on the array staying alive between release and the next request.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace DortaTor.Shared.FftAnalysis
{
    public abstract class BufferProviderBase<T> : IBufferProvider<T> where T : struct
    {
        /// <summary>
        /// Maps each key to weak references of released arrays; every access happens under lock on
        /// this dictionary.
        /// </summary>
        private readonly Dictionary<Int32, List<WeakReference>> cache = new Dictionary<int, List<WeakReference>>();
        private UInt32 cacheHits = 0;
        private UInt32 cacheMisses = 0;
        private readonly Boolean threadOptimized = false;

        public T[] GetBuffer(Int32 size, Boolean clean)
        {
            // threadOptimized is readonly and initialised false, so the key is always the
            // requested length.
            Int32 cacheKey = this.threadOptimized ? Thread.CurrentThread.ManagedThreadId : size;
            T[] result = null;

            // Size in whole megabytes, rounded up. For double (8 bytes), 262144 elements is
            // exactly 2.0 MB and is allocated directly, while 262145 elements gives 3 and goes
            // through the pool.
            double MemAsMega = Math.Ceiling((double)(Marshal.SizeOf(typeof(T)) * size) / (1 << 20));
            //buffers of up to 2 Mb are allocated directly, without pooling.
            if (MemAsMega <= 2)
            {
                return new T[size];
            }
            else
            {
                lock (this.cache)
                {
                    if (this.cache.TryGetValue(cacheKey, out List<WeakReference> entry))
                    {
                        foreach (WeakReference weakreference in entry)
                        {
                            // Target is null once the collector has reclaimed the array, which
                            // counts as no match.
                            result = weakreference.Target as T[];

                            if (result != null && result.Length == size)
                            {
                                // Removing inside the foreach is tolerable only because the break
                                // right after ends the enumeration before the list is read again.
                                entry.Remove(weakreference);
                                ++this.cacheHits;
                                Debug.WriteLine(string.Format("Total Big Buffer Cache Hits {0}.", cacheHits));
                                break;
                            }

                            result = null;
                        }
                    }
                }

                // New arrays come zeroed from the runtime, so only reused arrays need the clean
                // pass.
                if (result == null)
                {
                    result = new T[size];
                    ++this.cacheMisses;
                    Debug.WriteLine(string.Format("Total Big Buffer Cache Misses {0}.", cacheMisses));
                }
                else if (clean)
                {
                    // Only a reused array can hold stale data from an earlier user.
                    Fill(result, default(T), 0, result.Length);
                }

                return result;
            }
        }


        public void ReleaseBuffer(T[] buffer)
        {
            if (buffer == null)
                throw new ArgumentNullException(nameof(buffer));

            Int32 cacheKey = threadOptimized ? Thread.CurrentThread.ManagedThreadId : buffer.Length;
            double MemAsMega = Math.Ceiling((double)(Marshal.SizeOf(typeof(T)) * buffer.Length) / (1 << 20));
            if (MemAsMega < 2) return;

            lock (cache)
            {
                // Drops references whose arrays were collected, so the list doesn't grow with dead
                // entries.
                if (this.cache.TryGetValue(cacheKey, out List<WeakReference> entry))
                    entry.RemoveAll(item => !item.IsAlive);
                else
                {
                    entry = new List<WeakReference>();
                    this.cache[cacheKey] = entry;
                }

                entry.Add(new WeakReference(buffer));
            }
        }

        /// <summary>
        /// Sets count elements from offset to value. It writes the first (up to) 32 one by one,
        /// then copies the filled prefix forward in doubling blocks. For count 100 it sets 0..31,
        /// copies 32 to index 32, then copies min(64, 36) to index 64.
        /// </summary>
        private static void Fill(Array array, Object value, Int32 offset, Int32 count)
        {
            if (array == null)
                throw new ArgumentNullException(nameof(array));

            const Int32 maxVectorSize = 32;
            Int32 vectorSize = maxVectorSize;
            Int32 bytesWithData = offset;

            Int32 vectorLength = Math.Min(offset + Math.Min(vectorSize, count), array.Length);
            Int32 maximalLength = array.Length > 0 ? array.Length - 1 : 0;

            if (offset < 0 || offset > maximalLength)
                throw new ArgumentOutOfRangeException(nameof(count));

            if (count < 0)
                throw new ArgumentOutOfRangeException(nameof(count));

            while (bytesWithData < vectorLength)
            {
                array.SetValue(value, bytesWithData);
                ++bytesWithData;
            }

            vectorLength = Math.Min(offset + count, array.Length);
            // Each Array.Copy takes its source from offset, which is the region already filled, so
            // the filled span doubles on each pass.
            while (bytesWithData < vectorLength)
            {
                Array.Copy(array, offset, array, bytesWithData, Math.Min(vectorSize, vectorLength - bytesWithData));
                bytesWithData += vectorSize;
                vectorSize *= 2;
            }
        }
    }
}
