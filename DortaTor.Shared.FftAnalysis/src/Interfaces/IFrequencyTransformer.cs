/*
 * Maps a frequency into another region, and back through InverseTransform.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IFrequencyTransformer
    {
        double Transform(double frequency);
        double InverseTransform(double transformedFrequency);
    }
}
