using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Ophis
{
    /// <summary>
    /// Utility methods for both IEnumerable and ICollection interfaces.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Filters out all the objects in this list that are null.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static IEnumerable<T> NotNull<T>(this IEnumerable<T> self) where T : class
            => self.Where(s => s != null);
    }
}
