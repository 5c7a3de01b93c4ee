/*
 * Base for signals kept as one flat sample array with a sample rate, plus real analog (double) and
 * digital (int) forms; the digital form also records a bit width. The array reference is stored as
 * given.
 */
namespace Raldaren.Utilities {
  public abstract class RealSignal<T> : Signal<T> {
    public RealSignal(T[] samples, double sampleRateHz) {
      Samples = samples;
      SampleRateHz = sampleRateHz;
    }

    /// <summary>
    /// Counts raw entries, so for interleaved complex subclasses it is twice the pair count.
    /// </summary>
    public int Length { get { return Samples.Length; } }
    public double SampleRateHz { get; }
    public T[] Samples { get; private set; }
  } // class RealSignal

  public class RealAnalogSignal : RealSignal<double>, AnalogSignal {
    public RealAnalogSignal(double[] samples, double sampleRateHz)
      : base(
          samples: samples,
          sampleRateHz: sampleRateHz) { }
  } // class RealAnalogSignal

  public class RealDigitalSignal : RealSignal<int>, DigitalSignal {
    public uint NumberOfBits { get; }

    public RealDigitalSignal(int[] samples, double sampleRateHz, uint numberOfBits)
      : base(
          samples: samples,
          sampleRateHz: sampleRateHz) {
      NumberOfBits = numberOfBits;
    }
  } // class RealDigitalSignal
} // namespace Raldaren.Utilities
