namespace Raldaren.Utilities {
  public abstract class ComplexInterleavedSignal<T> : RealSignal<T> {
    public T[] InPhaseSamples {
      get {
        // Built on first read and cached; an odd Length drops the last entry, e.g. Length 7 gives
        // 3 values from indexes 0, 2 and 4.
        if (_inPhaseSamples == null) {
          _inPhaseSamples = new T[Length / 2];
          for (int sampNum = 0; sampNum < (Length / 2); sampNum++)
            _inPhaseSamples[sampNum] = Samples[2 * sampNum];
        }
        return _inPhaseSamples;
      }
    }

    private T[] _inPhaseSamples { get; set; }

    public T[] QuadratureSamples {
      get {
        // Odd indexes only; for Length 6 these are 1, 3 and 5.
        if (_quadratureSamples == null) {
          _quadratureSamples = new T[Length / 2];
          for (int sampNum = 0; sampNum < (Length / 2); sampNum++)
            _quadratureSamples[sampNum] = Samples[2 * sampNum + 1];
        }
        return _quadratureSamples;
      }
    }

    private T[] _quadratureSamples { get; set; }

    public ComplexInterleavedSignal(T[] samples, double sampleRateHz)
      : base(
                samples: samples,
                sampleRateHz: sampleRateHz) { }
  } // class ComplexInterleavedSignal

  public class ComplexAnalogSignal : ComplexInterleavedSignal<double>, AnalogSignal {
    public ComplexAnalogSignal(double[] samples, double sampleRateHz)
      : base(
                samples: samples, 
                sampleRateHz: sampleRateHz) { }
  } // class ComplexAnalogSignal

  public class ComplexDigitalSignal : ComplexInterleavedSignal<int>, DigitalSignal {
    /// <summary>
    /// Stored as given by the builder; nothing here checks sample values against it.
    /// </summary>
    public uint NumberOfBits { get; }

    public ComplexDigitalSignal(int[] samples, double sampleRateHz, uint numberOfBits)
      : base(
                samples: samples,
                sampleRateHz: sampleRateHz) {
      NumberOfBits = numberOfBits;
    }
  } // class ComplexDigitalSignal
} // namespace Raldaren.Utilities
