/*
 * Lists an assembly's public top-level types and its types nested as public, even when the
 * enclosing type is not public.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plophis.TypeEnumerators
{
    public class PublicDeclaredTypesTypeEnumerator : ITypeEnumerator
    {
       public IEnumerable<Type> EnumerateTypes(Assembly assembly) 
       {
           return assembly.DefinedTypes.Where(t => t.IsPublic || t.IsNestedPublic);
       }
    }
}
