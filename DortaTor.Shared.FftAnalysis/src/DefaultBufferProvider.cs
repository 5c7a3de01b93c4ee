/*
 * Pooled buffer provider for double arrays with the default base behaviour.
 */
namespace DortaTor.Shared.FftAnalysis
{
    public class DefaultBufferProvider : BufferProviderBase<System.Double>
    {
    }
}
