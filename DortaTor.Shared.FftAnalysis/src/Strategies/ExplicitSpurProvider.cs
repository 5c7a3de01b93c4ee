/*
 * Wraps a caller-supplied rule, or a fixed spur or frequency, as a spur provider. Every
 * constructor chains down to the `Func<T, ISpur[]>` form, so `GetBands` only calls the stored
 * function. Frequency-based forms build a new `AmplitudelessSpur` with type `None` on each call.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Interfaces;
using System;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public partial class ExplicitSpurProvider<T> : ISpurProvider<T> where T : IHasSpurs
    {
        private readonly Func<T, ISpur[]> _getBands;
        
        public ExplicitSpurProvider(Func<T, ISpur[]> getBands)
        {
            _getBands = getBands;
        }

        /// <summary>
        /// The same array instance is returned on every call.
        /// </summary>
        public ExplicitSpurProvider(ISpur[] spurs) : this(_ => spurs) {}

        /// <summary>
        /// The lambda matches the single-spur function overload, so this spur is wrapped in a new
        /// one-element array on each call.
        /// </summary>
        public ExplicitSpurProvider(ISpur spur) : this(_ => spur) {}

        public ExplicitSpurProvider(Func<T, ISpur> getBand) : this(a => new ISpur[] { getBand(a) }) {}
        
        public ExplicitSpurProvider(Func<T, double> getBand) : this (getBand, "Explicitly-set spur") {}

        /// <summary>
        /// Builds one spur per call at the given frequency, taken as it is in the FFT's region.
        /// </summary>
        public ExplicitSpurProvider(Func<T, double> getBand, string label) : this(a => new AmplitudelessSpur(a, getBand(a), label, SpurTypes.None)) {}
        
        /// <summary>
        /// The frequency is fixed, but a fresh spur is still built for whichever analysis is passed
        /// in.
        /// </summary>
        public ExplicitSpurProvider(double frequency_Hz, string label) : this(_ => frequency_Hz, label) {}
        
        public ExplicitSpurProvider(double frequency_Hz) : this(frequency_Hz, "Explicitly-set spur") { }
        
        public ISpur[] GetBands(T fftAnalysis) => _getBands(fftAnalysis);
    }
}
