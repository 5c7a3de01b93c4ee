/*
 * Contract listing the types treated as parents of a given type.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Morpheus.ParentClassEnumerators
{
    public interface IParentClassEnumerator
    {
        IEnumerable<Type> EnumerateParents(Type type);
    }
}
