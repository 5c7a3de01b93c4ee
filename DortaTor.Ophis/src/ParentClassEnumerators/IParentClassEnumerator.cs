/*
 * Declares a contract enumerating the parent types of a type.
 */
using System;
using System.Collections.Generic;
namespace DortaTor.Ophis.ParentClassEnumerators;

public interface IParentClassEnumerator {
    IEnumerable<Type> EnumerateParents(Type type);
}
