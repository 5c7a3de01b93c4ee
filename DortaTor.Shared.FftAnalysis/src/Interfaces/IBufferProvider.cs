/*
 * Hands out value-type arrays of a requested size and takes them back.
 */
namespace DortaTor.Shared.FftAnalysis.Interfaces
{
    public interface IBufferProvider<T> where T : struct
    {
        T[] GetBuffer(int size, bool clean);
        void ReleaseBuffer(T[] buffer);
    }

}
