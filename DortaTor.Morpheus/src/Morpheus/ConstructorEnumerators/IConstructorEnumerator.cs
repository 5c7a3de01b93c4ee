/*
 * Contract for listing a type's constructors in the order callers such as constructor numbering
 * rely on.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Morpheus.ConstructorEnumerators
{
    public interface IConstructorEnumerator
    {
        IEnumerable<ConstructorInfo> GetOrderedConstructors(Type type);
    }
}
