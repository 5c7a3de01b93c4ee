using System.Linq;

namespace Raldaren.Utilities
{
    /// <summary>
    /// Represents an input or output generic signal
    /// </summary>
    /// <remarks>This interface is generically defined so that it can be extended by
    /// specific signal types e.g., <see cref="ComplexSignal"/> </remarks>
    /// <typeparam name="T">The data type of the input or output signal</typeparam>
    public interface Signal<T>
    {
        /// <summary>
        /// The signal's underlying data samples
        /// </summary>
        T[] Samples { get; }

        /// <summary>
        /// The length of the signal
        /// </summary>
        int Length { get; }

        /// <summary>
        /// The sample rate of the signal
        /// </summary>
        double SampleRateHz { get; }

    }   

    /// <summary>
    /// Represents a Complex Signal (IQ) with independent I and Q channel components
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface ComplexSignal<T> : Signal<T>
    {
        /// <summary>
        /// Both channels are exposed separately, alongside the combined Samples from
        /// Signal&lt;T&gt;.
        /// </summary>
        T[] InPhaseSamples { get; }
        T[] QuadratureSamples { get; }
        
    }

    /// <summary>
    /// Represents a Digital Signal that is digital in nature
    /// </summary>
    public interface DigitalSignal : Signal<int>
    {
        /// <summary>
        /// The sample bit width for this digital signal's int samples.
        /// </summary>
        uint NumberOfBits { get; }
    }

    /// <summary>
    /// Represents samples that are retrieved from reading a file
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface FileDataSignal<T>
    {
        /// <summary>
        /// The number of samples each GetSampleChunk call is expected to return.
        /// </summary>
        int ChunkLength { get; }
        T[] GetSampleChunk();
    }
}
