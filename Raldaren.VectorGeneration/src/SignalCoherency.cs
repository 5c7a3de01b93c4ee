namespace Raldaren.VectorGeneration {
    /// <summary>
    /// Whether a builder moves its tones onto whole periods of the buffer (see SignalBuilder.SetCoherency).
    /// </summary>
    public enum SignalCoherency {
        NON_COHERENT,
        STRICTLY_COHERENT
    }
}
