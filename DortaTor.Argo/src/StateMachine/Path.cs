/*
 * An ordered list of edges forming a route; its Weight is the sum of its edge weights, and paths
 * compare by that sum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Argo.StateMachine
{
    public class Path<T> : List<Edge<T>>, IComparable<Path<T>> where T : struct, IConvertible
    {
        public Path()
            : base()
        {
        }

        /// <summary>
        /// The edge references are copied into a new list, so adding or removing edges on the copy
        /// leaves the source unchanged.
        /// </summary>
        public Path(Path<T> _edges)
            : base(_edges)
        {
        }

        /// <summary>
        /// Recomputed on every access.
        /// </summary>
        public uint Weight => (uint)this.Sum(x => x.Weight);

        public int CompareTo(Path<T> other)
        {
            return this.Weight.CompareTo(other.Weight);
        }
    }
}
