/*
 * Lists the types of an assembly that callers should process.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis
{
    public interface ITypeEnumerator
    {
        IEnumerable<Type> EnumerateTypes(Assembly assembly);
    }
}
