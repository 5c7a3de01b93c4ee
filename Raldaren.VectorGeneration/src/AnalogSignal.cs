namespace Raldaren.VectorGeneration {
    /// <summary>
    /// A signal of analog (floating point) samples, as built by SignalBuilder.BuildAnalogSignal.
    /// </summary>
    public interface AnalogSignal : Signal<double> {
    }
}
