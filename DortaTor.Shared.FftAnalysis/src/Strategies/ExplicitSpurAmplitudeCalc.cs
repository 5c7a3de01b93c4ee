/*
 * Builds spur amplitude cones from a radius that the caller supplies. Each constructor turns a
 * function of the analysis and spur, of the spur alone, of its type or of its label into one
 * delegate that maps a radius to a cone centred on the spur's bin. A negative radius means the
 * function has no answer for that spur. TryGetAmplitudeCone then returns false and leaves the bins
 * untouched, so a composite can move on to its next calculator. The non-generic class fixes the
 * analysis type to IFFTAnalysisWrapper and forwards every constructor to the generic one.
 */
namespace DortaTor.Shared.FftAnalysis.Strategies
{
    using DortaTor.Shared.FftAnalysis.Interfaces;
    using DortaTor.Shared.Analysis.Structs;
    using System;

    public class ExplicitSpurAmplitudeCalc : ExplicitSpurAmplitudeCalc<IFFTAnalysisWrapper>
    {
        public ExplicitSpurAmplitudeCalc(Func<IFFTAnalysisWrapper, ISpur, int> specifyRadiusUseNegativeOneIfNoMatch)
            : base(specifyRadiusUseNegativeOneIfNoMatch)
        {
        }
        public ExplicitSpurAmplitudeCalc(Func<ISpur, int> specifyRadiusUseNegativeOneIfNoMatch)
            : this((IFFTAnalysisWrapper analysis, ISpur spur) => specifyRadiusUseNegativeOneIfNoMatch(spur))
        {
        }
        public ExplicitSpurAmplitudeCalc(Func<DortaTor.Shared.Analysis.Structs.SpurTypes, int> specifyRadiusUseNegativeOneIfNoMatch)
            : this((IFFTAnalysisWrapper analysis, ISpur spur) => specifyRadiusUseNegativeOneIfNoMatch(spur.Type))
        {
        }
        public ExplicitSpurAmplitudeCalc(Func<string, int> specifyRadiusUseNegativeOneIfNoMatch)
            : this((IFFTAnalysisWrapper analysis, ISpur spur) => specifyRadiusUseNegativeOneIfNoMatch(spur.Label))
        {
        }
    }
    public class ExplicitSpurAmplitudeCalc<T> : ITentativeSpurAmplitudeCalc<T> where T : IFFTAnalysisWrapper
    {
        /// <summary>
        /// Result of one lookup; Left and Right carry meaning only when Matched is true.
        /// </summary>
        internal class ConeMatch
        {
            public bool Matched;
            public int Left;
            public int Right;
        }
        /// <summary>
        /// Set once by the primary constructor; every other constructor funnels into it.
        /// </summary>
        private Func<T, ISpur, ConeMatch> _getCone;

        public bool TryGetAmplitudeCone(T fftAnalysis, ISpur spur, ref int leftBin, ref int rightBin)
        {
            var cone = _getCone(fftAnalysis, spur);
            if (cone.Matched)
            {
                leftBin = cone.Left;
                rightBin = cone.Right;
                return true;
            }
            else
            {
                return false;
            }
        }

        public ExplicitSpurAmplitudeCalc(Func<T, ISpur, int> specifyRadiusUseNegativeOneIfNoMatch)
        {
            _getCone = (T fftAnalysis, ISpur spur) =>
            {
                var radius = specifyRadiusUseNegativeOneIfNoMatch(fftAnalysis, spur);
                // Any negative value counts as no match, not only -1; a radius of zero is a match
                // and gives a one-bin cone.
                if (radius < 0)
                {
                    return new ConeMatch
                    {
                        Matched = false
                    };
                }
                // The cone is symmetric: CenterBin 100 with radius 3 gives bins 97 to 103, and the
                // bounds are not limited to the spectrum here.
                return new ConeMatch
                {
                    Matched = true,
                    Left = spur.CenterBin - radius,
                    Right = spur.CenterBin + radius
                };
            };
        }
        public ExplicitSpurAmplitudeCalc(Func<ISpur, int> specifyRadiusUseNegativeOneIfNoMatch)
            : this((T analysis, ISpur spur) => specifyRadiusUseNegativeOneIfNoMatch(spur))
        {

        }
        public ExplicitSpurAmplitudeCalc(Func<SpurTypes, int> specifyRadiusUseNegativeOneIfNoMatch)
            : this((T analysis, ISpur spur) => specifyRadiusUseNegativeOneIfNoMatch(spur.Type))
        {

        }
        public ExplicitSpurAmplitudeCalc(Func<string, int> specifyRadiusUseNegativeOneIfNoMatch)
            : this((T analysis, ISpur spur) => specifyRadiusUseNegativeOneIfNoMatch(spur.Label))
        {

        }
        /// <summary>
        /// Every type left at -1 is not matched. For example, RadiusBySpurType(fundamental: 2)
        /// matches only fundamentals, with radius 2, and any type outside the four named ones takes
        /// the none value.
        /// </summary>
        public static ExplicitSpurAmplitudeCalc<T> RadiusBySpurType(int dc = -1, int fundamental = -1, int harmonic = -1, int image = -1, int none = -1)
        {
            return new ExplicitSpurAmplitudeCalc<T>((T analysis, ISpur spur) =>
            {
                switch (spur.Type)
                {
                    case SpurTypes.DC: return dc;
                    case SpurTypes.Fundamental: return fundamental;
                    case SpurTypes.Harmonic: return harmonic;
                    case SpurTypes.Image: return image;
                    default: return none;
                }
            });
        }
    }
}
