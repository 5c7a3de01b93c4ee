/*
 * Base for sources that produce sample arrays for a signal builder.
 */
namespace Raldaren.VectorGeneration {
    public abstract class AnalogSignalGenerator {
        public abstract double[] GetSamples(SignalBuilder builder, uint numberOfSamples);
    }
}
