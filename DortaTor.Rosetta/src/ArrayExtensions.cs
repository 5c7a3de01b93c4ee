using System;
using System.Linq;

namespace DortaTor.Rosetta
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// The length of each dimension, as text (e.g. a 2 x 3 array gives "2", "3").
        /// </summary>
        public static string[] Dimensions(this Array array)
        {
            return Enumerable.Range(0, array.Rank).Select(d => array.GetLength(d).ToString()).ToArray();
        }

        /// <summary>
        /// The elements with their index tuples, in row-major order.
        /// </summary>
        public static int[][] Indices(this Array array)
        {
            var lengths = Enumerable.Range(0, array.Rank).Select(d => array.GetLength(d)).ToArray();
            var result = new int[array.Length][];
            for (int flat = 0; flat < array.Length; flat++)
            {
                var index = new int[array.Rank];
                int rest = flat;
                for (int d = array.Rank - 1; d >= 0; d--)
                {
                    index[d] = rest % lengths[d];
                    rest /= lengths[d];
                }
                result[flat] = index;
            }
            return result;
        }
    }
}
