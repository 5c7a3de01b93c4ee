/*
 * Returns an assembly's public top-level and public nested types whose names pass IsValidName,
 * which subclasses can override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DortaTor.Ophis.TypeEnumerators
{
    public class PublicDeclaredTypesTypeEnumerator : ITypeEnumerator
    {
        public virtual bool IsValidName(string name) 
        {
            if (string.IsNullOrEmpty(name)) return false;
            // The name must be a letter or underscore followed by at least one word character,
            // with an optional arity such as `2, so a one-character name like "T" fails.
            return Regex.IsMatch(name, @"^(\p{L}|_)\w+(`[0-9]+)?$");
        }
        public IEnumerable<Type> EnumerateTypes(Assembly assembly)
        {
            return assembly.DefinedTypes.Where(t => (t.IsPublic || t.IsNestedPublic) && IsValidName(t.Name));
        }
    }
}
