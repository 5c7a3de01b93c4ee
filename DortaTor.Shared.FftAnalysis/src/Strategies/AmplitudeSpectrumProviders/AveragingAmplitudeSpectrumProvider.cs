/*
 * Collects blocks of time-domain samples, turns each block into an amplitude spectrum with its own
 * FFTW provider, and returns the bin-by-bin mean of all queued spectra. When a block is enqueued,
 * it is matched to the length of the oldest queued block: a shorter block clears the queue, and a
 * longer one is truncated. The mean is cached until the next enqueue. Changing the window or the
 * CG-scale setting drops already transformed blocks from the front of the queue. Warnings raised
 * by these steps are held back and handed to the analysis on the next spectrum request that
 * recomputes.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Shared.FftAnalysis.Strategies.AmplitudeSpectrumProviders
{
    /// <summary>
    /// A queued block: Data holds time-domain samples until IsTransformed is set, after which it
    /// holds the amplitude spectrum that replaced them; SampleCount keeps the time-domain length
    /// that later blocks are compared with.
    /// </summary>
    internal class Dataset
    {
        public double[] Data { get; set; }
        public long SampleCount { get; set; }
        public bool IsTransformed { get; set; }
    }

    public class AveragingAmplitudeSpectrumProvider : IAmplitudeSpectrumProvider
    {
        /// <summary>
        /// Oldest block first; index 0 sets the reference length for new blocks and is the first
        /// block trimmed.
        /// </summary>
        private readonly List<Dataset> dataQueue = new List<Dataset>();
        /// <summary>
        /// Enqueueing and the setters have no analysis to report to, so their warnings wait here
        /// until GetAmplitudeSpectrum passes them on.
        /// </summary>
        private readonly List<Warning> deferredWarnings = new List<Warning>();

        /// <summary>
        /// Cached mean spectrum; null means it must be recomputed, and every enqueue sets it back
        /// to null.
        /// </summary>
        private double[] amplitudeSpectrum;
        private bool useCgScale;
        private IWindowingRoutine windowingRoutine;

        public AveragingAmplitudeSpectrumProvider()
        {
        }

        public AveragingAmplitudeSpectrumProvider(IBufferProvider<double> bufferProvider)
        {
            BufferProvider = bufferProvider;
        }

        public IBufferProvider<double> BufferProvider { get; set; }

        public bool PreserveData { get; set; }

        public IWindowingRoutine WindowingRoutine
        {
            get
            {
                return windowingRoutine;
            }

            set
            {
                if (windowingRoutine == value)
                {
                    return;
                }

                windowingRoutine = value;
                // Transformed blocks were computed with the old window, and removing them keeps
                // the average from mixing results of two windows.
                CleanUpTransformed();
            }
        }

        public bool UseCgScale
        {
            get
            {
                return useCgScale;
            }

            set
            {
                if (useCgScale == value)
                {
                    return;
                }

                useCgScale = value;
                CleanUpTransformed();
            }
        }

        public int EnqueuedCount
        {
            get { return dataQueue.Count; }
        }

        public void EnqueueTimeDomainData(double[] timeDomainData)
        {
            // The oldest block is the reference, because every block in the queue shares its
            // sample count.
            Dataset dataset = dataQueue.FirstOrDefault();
            if (dataset != null)
            {
                // Example: the queue holds 1024-sample blocks and a 512-sample block arrives, so
                // the whole history is discarded and the 512-sample block starts a new queue.
                if (dataset.SampleCount > timeDomainData.Length)
                {
                    deferredWarnings.Add(new Warning.AveragingFFTDataResetSampleCountChangedWarning(
                        "Averaging FFT: Data Reset! Time domain data must the same or greater number of samples and the same sample rate to be averaged!"));
                    dataQueue.Clear();
                }
                else if (dataset.SampleCount < timeDomainData.Length)
                {
                    // Example: 2048 samples arrive against a 1024 reference, and Array.Resize
                    // allocates a new 1024-element array with the first samples, leaving the
                    // caller's array untouched.
                    Array.Resize(ref timeDomainData, (int)dataset.SampleCount);
                    deferredWarnings.Add(new Warning.AveragingFFTSampleCountTruncatedWarning(
                        "Averaging FFT: Samples Truncated. Time domain data contained more samples than previous data enqueued!"));
                }
            }

            // SampleCount records the length after any truncation.
            dataQueue.Add(new Dataset() { Data = timeDomainData, SampleCount = timeDomainData.Length, IsTransformed = false });
            amplitudeSpectrum = null;
        }

        public void EnqueueTimeDomainData(double[] timeDomainData, int maxQueueLength)
        {
            EnqueueTimeDomainData(timeDomainData);
            // Trimming removes the oldest blocks and runs after the new block is added, so a
            // maxQueueLength of zero or less leaves the queue empty.
            while (dataQueue.Count > maxQueueLength)
                dataQueue.RemoveAt(0);
        }

        public double[] GetAmplitudeSpectrum(IFFTAnalysisWrapper fftAnalysis)
        {
            if (amplitudeSpectrum == null)
            {
                // Warnings are passed on only when the mean has to be recomputed.
                deferredWarnings.ForEach(fftAnalysis.Warn);
                deferredWarnings.Clear();

                double[] result = null;

                // Windowing and transforming
                System.Threading.Tasks.Parallel.ForEach(dataQueue, dataset => {
                    // Blocks already holding a spectrum are skipped, so only newly enqueued blocks
                    // pay for an FFT.
                    if (!dataset.IsTransformed)
                    {
                        // Each block gets its own provider carrying the current settings, so
                        // parallel workers share no provider state.
                        var provider = new FFTWAmplitudeSpectrumProvider(dataset.Data, BufferProvider, false) {
                            PreserveData = PreserveData,
                            UseCgScale = UseCgScale,
                            WindowingRoutine = WindowingRoutine
                        };
                        // The time-domain samples are replaced here, so a block cannot be
                        // re-windowed later; it can only be dropped.
                        dataset.Data = provider.GetAmplitudeSpectrum(fftAnalysis);
                        dataset.IsTransformed = true;
                    }
                });

                // Averaging
                if (0 < dataQueue.Count)
                {
                    // A clone is used so that summing does not overwrite the stored spectrum of
                    // the first block. Example: spectra [2,4] and [4,8] sum to [6,12], which
                    // divided by 2 gives [3,6].
                    result = (double[])dataQueue[0].Data.Clone();
                    var length = result.Length;
                    foreach (var ds in dataQueue.Skip(1))
                    {
                        for (var i = 0; i < length; i++)
                        {
                            result[i] += ds.Data[i];
                        }
                    }

                    for (var i = 0; i < length; i++)
                    {
                        result[i] /= dataQueue.Count;
                    }
                }

                // With an empty queue, result stays null, so every later call tries again.
                amplitudeSpectrum = result;
            }

            return amplitudeSpectrum;
        }

        private void CleanUpTransformed()
        {
            Dataset lastDataset;
            int removedBlocksCount = 0;
            // Only a leading run of transformed blocks is removed; the loop stops at the first
            // untransformed block.
            while ((lastDataset = dataQueue.FirstOrDefault()) != null && lastDataset.IsTransformed)
            {
                dataQueue.RemoveAt(0);
                removedBlocksCount++;
            }

            if (removedBlocksCount > 0)
            {
                // The same warning text is raised when UseCgScale changes, not only when the
                // window changes.
                deferredWarnings.Add(new Warning.AveragingFFTDataLossWindowChangedWarning(
                    $"Averaging FFT: Data History Loss! Window function changed, {removedBlocksCount} previous FFTs have been lost."));
            }
        }
    }
}
