/*
 * Contract for supplying sample data in chunks of a reported length.
 */
namespace Raldaren.VectorGeneration {
    public interface FileDataSignal<T> {
        int ChunkLength { get; }
        T[] GetSampleChunk();
    }
}
