/*
 * Lists an assembly's public declared types and drops any type whose simple name is on the
 * forbidden list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.Plophis;
using DortaTor.Plophis.TypeEnumerators;

namespace DortaTor.Morpheus.TypeEnumerators
{
    public class AvoidSpecificWordsTypeEnumerator : ITypeEnumerator
    {
        private readonly string[] _forbiddenWords;

        public AvoidSpecificWordsTypeEnumerator(Morpheus morpheus, params string[] forbiddenWords)
        {
            _forbiddenWords = forbiddenWords;
        }

        public IEnumerable<Type> EnumerateTypes(Assembly assembly)
        {
            // The match is against the whole Type.Name and is case-sensitive. Forbidding List
            // drops a type named List but keeps MyList, and a generic type keeps its arity suffix,
            // as in List`1.
            return new PublicDeclaredTypesTypeEnumerator().EnumerateTypes(assembly).Where(t => !_forbiddenWords.Contains(t.Name));
        }
    }
}
