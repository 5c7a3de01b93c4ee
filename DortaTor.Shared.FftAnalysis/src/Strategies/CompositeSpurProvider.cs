/*
 * Merges the spurs from several providers into one array. `GetBands` asks each provider in the
 * order they were given and joins their results without removing duplicates. `With` returns a new
 * composite with one more provider at the end and leaves the current instance unchanged.
 */
using DortaTor.Shared.FftAnalysis.Interfaces;
using System.Linq;

namespace DortaTor.Shared.FftAnalysis.Strategies
{
    public class CompositeSpurProvider<T> : ISpurProvider<T> where  T : IHasSpurs
    {
        private readonly ISpurProvider<T>[] _spurProviders;
        
        public CompositeSpurProvider(params ISpurProvider<T>[] spurProviders)
        {
            _spurProviders = spurProviders;
        }
        
        public ISpur[] GetBands(T fftAnalysis) => _spurProviders.SelectMany(sp => sp.GetBands(fftAnalysis)).ToArray();
        
        public CompositeSpurProvider<T> With(ISpurProvider<T> spurProvider) => new CompositeSpurProvider<T>(_spurProviders.Concat(new[] {spurProvider}).ToArray());
    }
}
