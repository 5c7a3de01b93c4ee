/*
 * Splits an interleaved array of alternating in-phase and quadrature values into two separate
 * arrays on first request. It does this for analog doubles and digital integers alike.
 */
namespace Raldaren.VectorGeneration {
    public interface ComplexSignal<T> : Signal<T> {
        T[] InPhaseSamples { get; }
        T[] QuadratureSamples { get; }
    }
    public abstract class ComplexInterleavedSignal<T> : RealSignal<T> {
        public T[] InPhaseSamples {
            get {
                // Built once on first read and cached, so later reads return the same array and
                // changes to it persist. An odd-length buffer drops its last value: length 5 gives
                // two pairs.
                if (null == _inPhaseSamples) {
                    _inPhaseSamples = new T[Length / 2];
                    for (int index = 0; index < (Length / 2); index++) {
                        // Even positions hold in-phase values: for samples [i0, q0, i1, q1], this
                        // yields [i0, i1].
                        _inPhaseSamples[index] = Samples[2 * index];
                    }
                }
                return _inPhaseSamples;
            }
        }
        private T[] _inPhaseSamples { get; set; }
        public T[] QuadratureSamples {
            get {
                if (null == _quadratureSamples) {
                    _quadratureSamples = new T[Length / 2];
                    for (int index = 0; index < (Length / 2); index++) {
                        // Odd positions hold quadrature values, giving [q0, q1] for the same
                        // example.
                        _quadratureSamples[index] = Samples[2 * index + 1];
                    }
                }
                return _quadratureSamples;
            }
        }
        private T[] _quadratureSamples { get; set; }
        public ComplexInterleavedSignal(T[] samples, double sampleRateHz) : base(samples, sampleRateHz) { }
    }
    public class ComplexAnalogSignal : ComplexInterleavedSignal<double>, AnalogSignal {
        public ComplexAnalogSignal(double[] samples, double sampleRateHz) : base(samples, sampleRateHz) { }
    }
    public class ComplexDigitalSignal : ComplexInterleavedSignal<int>, DigitalSignal {
        public uint NumberOfBits { get; }
        public ComplexDigitalSignal(int[] samples, double sampleRateHz, uint numberOfBits) : base(samples, sampleRateHz) {
            NumberOfBits = numberOfBits;
        }
    }
}
