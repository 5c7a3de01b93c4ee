namespace Raldaren.VectorGeneration {
    /// <summary>
    /// Marks a signal of integer samples quantized to a stated bit width.
    /// </summary>
    public interface DigitalSignal : Signal<int> {
        uint NumberOfBits { get; }
    }
}
