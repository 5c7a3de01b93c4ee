/*
 * Names the ways of choosing fundamental tones: fixed, mirror image or highest bin.
 */
namespace DortaTor.Shared.FftAnalysis.Enums
{
    public enum FundamentalToneProvidersEnum { Unspecified, FixedFundamentalTones, MirrorImageFundamentalTones, HighestBinFundamentalTones }
}
