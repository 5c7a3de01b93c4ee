namespace Raldaren.Utilities
{
    /// <summary>
    /// Represents a Signal that is analog in nature (floating point samples)
    /// </summary>
    public interface AnalogSignal : Signal<double>
    {
    }
}
