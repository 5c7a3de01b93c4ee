// Stands in for the IsEmpty extension of NationalInstruments.Restricted (Measurement Studio Common):
// true when a sequence has no elements.
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.Restricted
{
    public static class EnumerableExtensions
    {
        public static bool IsEmpty<T>(this IEnumerable<T> source) => !source.Any();
    }
}
