/*
 * Holds a sample array with its sample rate, and real and complex signals, analog or digital, all
 * build on this base.
 */
namespace Raldaren.VectorGeneration {
    public interface Signal<T> {
        T[] Samples { get; }
        int Length { get; }
        double SampleRateHz { get; }
    }
    public abstract class RealSignal<T> : Signal<T> {
        public RealSignal(T[] samples, double sampleRateHz) {
            // The array is stored as given, not copied, so later changes by the caller show
            // through Samples and Length.
            Samples = samples;
            SampleRateHz = sampleRateHz;
        }
        /// <summary>
        /// Derived from the array on each read, so a null array makes this throw.
        /// </summary>
        public int Length { get { return Samples.Length; } }
        public double SampleRateHz { get; }
        public T[] Samples { get; private set; }
    }
    public class RealAnalogSignal : RealSignal<double>, AnalogSignal {
        public RealAnalogSignal(double[] samples, double sampleRateHz) : base(samples, sampleRateHz) { }
    }
    public class RealDigitalSignal : RealSignal<int>, DigitalSignal {
        public uint NumberOfBits { get; }
        public RealDigitalSignal(int[] samples, double sampleRateHz, uint numberOfBits) : base(samples, sampleRateHz) {
            NumberOfBits = numberOfBits;
        }
    }
}
