/*
 * Lazily drops null elements from a sequence of reference-type items, keeping the order of the
 * rest.
 */
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plophis
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<T> NotNull<T>(this IEnumerable<T> self)
            where T : class
        {
            return self.Where(s => s != null);
        }
    }
}
