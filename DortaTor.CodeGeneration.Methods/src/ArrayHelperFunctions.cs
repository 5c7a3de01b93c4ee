/*
 * Produces every index tuple of a multi-dimensional shape, with each index shifted by indexOffset;
 * for example, dimensions {2,3} give 6 tuples.
 */
using System.Linq;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Methods
{
    public static class ArrayHelperFunctions
    {
        public static IEnumerable<int[]> CartesianProductIndices(IEnumerable<int> dimensions, int indexOffset = 0)
        {
            // Starting from one empty tuple means that empty dimensions yield a single empty
            // array, and a zero dimension yields none.
            IEnumerable<int[]> res = new[] { new int[0] };
            foreach (var d in dimensions) {
                var max = d;
                res = from p in res
                      from i in Enumerable.Range(0, max)
                      select p.Concat(new[] { i + indexOffset }).ToArray();
            }

            return res;
        }
    }
}
