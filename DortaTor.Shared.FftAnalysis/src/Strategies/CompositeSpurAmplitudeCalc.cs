/*
 * Finds a spur's amplitude cone by asking a list of tentative calculators in order and taking the
 * first one that answers. With never changes the current composite. It returns a new composite
 * with the added calculator placed first, so the most recently added one takes precedence. Default
 * holds a single spectral-spreading calculator whose radius is read from the builder, and the
 * non-generic subclass starts with an empty list.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using System;
using System.Linq;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public class CompositeSpurAmplitudeCalc : CompositeSpurAmplitudeCalc<IFFTAnalysisWrapper>
    {
        public CompositeSpurAmplitudeCalc() : base(Array.Empty<ITentativeSpurAmplitudeCalc<IFFTAnalysisWrapper>>())
        {
        }
    }
    public class CompositeSpurAmplitudeCalc<T> : SpurAmplitudeCalculatorBase<T>, ITentativeSpurAmplitudeCalc<T> where T : IFFTAnalysisWrapper
    {
        private readonly ITentativeSpurAmplitudeCalc<T>[] _spurAmplitudeCalcs;

        public CompositeSpurAmplitudeCalc(params ITentativeSpurAmplitudeCalc<T>[] tentativeSpurAmplitudeCalcs)
        {
            _spurAmplitudeCalcs = tentativeSpurAmplitudeCalcs;
        }
        public CompositeSpurAmplitudeCalc<T> With(ITentativeSpurAmplitudeCalc<T> tentativeSpurAmplitudeCalc)
        {
            // Prepends rather than appends: With(B) on a composite of [A] yields [B, A], so B is
            // asked first.
            return new CompositeSpurAmplitudeCalc<T>(new ITentativeSpurAmplitudeCalc<T>[] { tentativeSpurAmplitudeCalc }.Concat(_spurAmplitudeCalcs).ToArray());
        }
        public static CompositeSpurAmplitudeCalc<T> Default(FourierAnalysisBuilder builder)
        {
            var calcs = new ITentativeSpurAmplitudeCalc<T>[] {
                new SpectralSpreadingSpurAmplitudeCalc<T>(builder.SpectralSpreadingRadius())
            };
            return new CompositeSpurAmplitudeCalc<T>(calcs);
        }
        public override void AmplitudeCone(T fftAnalysis, ISpur spur, out int leftBin, out int rightBin)
        {
            leftBin = 0;
            rightBin = 0;
            var success = false;
            foreach (var calc in this._spurAmplitudeCalcs)
            {
                if (calc.TryGetAmplitudeCone(fftAnalysis, spur, ref leftBin, ref rightBin))
                {
                    success = true;
                    break;
                }
            }
            // If no calculator answers, including when the list is empty, the call throws instead
            // of returning a zero-width cone.
            if (!success)
            {
                throw new NotSupportedException("No amplitude cone found for the given spur");
            }
        }
        /// <summary>
        /// Never returns false; it either returns true or throws, so a composite nested in another
        /// ends the outer scan at its position.
        /// </summary>
        public bool TryGetAmplitudeCone(T fftAnalysis, ISpur spur, ref int leftBin, ref int rightBin)
        {
            AmplitudeCone(fftAnalysis, spur, out leftBin, out rightBin);
            return true;
        }
    }
}
