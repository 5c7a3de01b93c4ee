/*
 * Names ways to form the carrier amplitude: the sum, greatest or least component.
 */
namespace DortaTor.Shared.FftAnalysis.Singletons
{
    public enum CarrierWaveAmplitudeCalculators { SumOfComponentAmplitudes, GreatestComponentAmplitude, LeastComponentAmplitude }
}
