/*
 * Contract listing the types of an assembly that are to be processed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Plophis
{
    public interface ITypeEnumerator
    {

        IEnumerable<Type> EnumerateTypes(Assembly assembly);
    }
}
