/*
 * Supplies the constructors of a type that callers should process.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ConstructorEnumerators
{
    public interface IConstructorEnumerator
    {
        IEnumerable<ConstructorInfo> GetConstructors(Type type);
    }
}
