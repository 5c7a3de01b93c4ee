/*
 * Lists an assembly's public types that have valid names, leaving out those whose simple name
 * matches a forbidden pattern. Each word must match the whole name, with * standing for any run of
 * characters. A word starting with ! is an exception, and a name matching any exception is kept
 * even if a forbidden pattern also matches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DortaTor.Ophis.TypeEnumerators
{
    public class AvoidSpecificWordsTypeEnumerator : ITypeEnumerator
    {
        readonly List<Regex> _patterns = new List<Regex>();
        readonly List<Regex> _exceptionPatterns = new List<Regex>();
        public AvoidSpecificWordsTypeEnumerator(Ophis ophis, params string[] forbiddenWords)
        {
            foreach(var word in forbiddenWords)
            {
                bool isException = word.StartsWith("!");
                // "*Internal" becomes ^.*Internal$ and "!PublicInternal" becomes ^PublicInternal$,
                // so PublicInternal is kept while FooInternal is dropped.
                var pattern = "^"+Regex.Escape(isException ? word.Substring(1) : word).Replace("\\*", ".*")+"$";
                if(isException)
                {
                    _exceptionPatterns.Add(new Regex(pattern));
                }
                else
                {
                    _patterns.Add(new Regex(pattern));
                }
            }
        }
        public IEnumerable<Type> EnumerateTypes(Assembly assembly)
        {
            // Matching uses Type.Name, which has no namespace and, for generic types, includes the
            // backtick arity suffix.
            return new PublicDeclaredTypesTypeEnumerator().EnumerateTypes(assembly).Where(t => IsAllowed(t.Name));
        }
        bool IsAllowed(string typeName)
        {
            if(_exceptionPatterns.Any(p => p.IsMatch(typeName)))
            {
                return true;
            }
            if(_patterns.Any(p => p.IsMatch(typeName)))
            {
                return false;
            }
            return true;
        }
    }
}
