/*
 * Base for generators that supply sample arrays a SignalBuilder adds together.
 */
namespace Raldaren.Utilities {
  public abstract class AnalogSignalGenerator {
    protected AnalogSignalGenerator() {
    }

    public abstract double[] GetSamples(
      SignalBuilder builder, 
      uint numberOfSamples);
  }
}
