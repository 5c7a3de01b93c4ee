/*
 * Describes one cosine tone and renders it through StaticMath.GetCosineWave, taking sample rate,
 * coherence and complex output from the builder passed to GetSamples. Each call overwrites
 * CoherentFrequencyHz with the frequency that call reported, so it reflects only the latest build.
 */
namespace Raldaren.Utilities {
  public class CosineWave : AnalogSignalGenerator {
    public CosineWave() {
    }

    public double AmplitudeScalar { get; set; }

    public double AmplitudeDBFS {
      // Doubling on read and halving on write apply the same factor in both directions of the dB
      // conversion.
      get { return 2 * StaticMath.ScalarToDecibel(AmplitudeScalar); }
      set { AmplitudeScalar = StaticMath.DecibelToScalar(value / 2.0); }
    }

    public double FrequencyHz { get; set; }
    public double CoherentFrequencyHz { get; private set; }

    public double PhaseOffsetDegrees {
      get { return StaticMath.RadiansToDegrees(PhaseOffsetRadians); }
      set { PhaseOffsetRadians = StaticMath.DegreesToRadians(value); }
    }

    public double PhaseOffsetRadians { get; set; }

    public uint FrameLength { get; set; }

    public override double[] GetSamples(
      SignalBuilder builder,
      uint numberOfSamples)
    {
      double coherentFrequencyHz;
      double[] samples =
          StaticMath.GetCosineWave(
            numberOfSamples,
            FrequencyHz,
            builder.SampleRateHz,
            AmplitudeScalar,
            PhaseOffsetRadians,
            builder.ForceCoherent,
            builder.IsComplex,
            out coherentFrequencyHz,
            FrameLength);
      CoherentFrequencyHz = coherentFrequencyHz;
      return samples;
    }
  }
}
