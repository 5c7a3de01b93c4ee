/*
 * Describes one cosine tone and produces its samples using the sample rate, coherence and complex
 * settings of the builder that asks for them.
 */
namespace Raldaren.VectorGeneration {
    public class CosineWave : AnalogSignalGenerator {
        public double AmplitudeScalar { get; set; }
        public double AmplitudeDBFS {
            get {
                // Getter and setter undo each other: the stored scalar's decibel value is doubled
                // when read and halved when written.
                return 2.0 * StaticMath.ScalarToDecibel(AmplitudeScalar);
            }
            set {
                AmplitudeScalar = StaticMath.DecibelToScalar(value / 2.0);
            }
        }
        public double FrequencyHz { get; set; }
        public double CoherentFrequencyHz { get; private set; }
        public double PhaseOffsetDegrees {
            get {
                return StaticMath.RadiansToDegrees(PhaseOffsetRadians);
            }
            set {
                PhaseOffsetRadians = StaticMath.DegreesToRadians(value);
            }
        }
        public double PhaseOffsetRadians { get; set; }
        public uint FrameLength { get; set; }
        public override double[] GetSamples(SignalBuilder builder, uint numberOfSamples) {
            double actualCoherentFrequency;
            double[] samples = StaticMath.GetCosineWave(numberOfSamples, FrequencyHz, builder.SampleRateHz,
                AmplitudeScalar, PhaseOffsetRadians, builder.ForceCoherent, builder.IsComplex, out actualCoherentFrequency, FrameLength);
            // Only this call updates it, so it reads zero until samples are generated, then holds
            // the frequency the math routine actually used.
            CoherentFrequencyHz = actualCoherentFrequency;
            return samples;
        }
    }
}
