/*
 * Factory methods that build each fundamental tone provider behind IFundamentalTonesProvider, one
 * for each FundamentalToneProvidersEnum choice.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Strategies.FundamentalToneProviders;

namespace DortaTor.Shared.FftAnalysis.Singletons
{
	public class FundamentalToneProviders
	{
        /// <summary>
        /// Returns a new provider on every call, passing the tones array straight to its
        /// constructor.
        /// </summary>
        public static IFundamentalTonesProvider FixedFundamentalTonesProvider(double[] fundamentalTones)
        {
            return new FixedFundamentalTonesProvider(fundamentalTones);
        }

        public static IFundamentalTonesProvider MirrorImageFundamentalTonesProvider(double[] fundamentalTones)
        {
            return new MirrorImageFundamentalTonesProvider(fundamentalTones);
        }

        /// <summary>
        /// Detection by tone count is served by the highest-bin provider.
        /// </summary>
        public static IFundamentalTonesProvider DetectionFundamentalTonesProvider(int numberOfTones)
        {
            return new HighestBinFundamentalTonesProvider(numberOfTones);
        }
    }
}
