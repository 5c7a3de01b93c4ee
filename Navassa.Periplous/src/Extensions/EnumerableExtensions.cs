using System;
using System.Collections.Generic;

namespace Navassa.Periplous
{
    /// <summary>
    /// ForEach over any sequence, as the models call it on port lists, arrays and dictionaries.
    /// </summary>
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
            {
                action(item);
            }
        }
    }
}
