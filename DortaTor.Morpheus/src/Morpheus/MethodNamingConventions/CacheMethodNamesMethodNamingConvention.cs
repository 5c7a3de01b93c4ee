/*
 * Caches method names produced by the inner MethodNamingConvention, so each method is named only
 * once. GetName first looks up the exact MethodInfo. It then tries the distinguishing hash from
 * the Morpheus equality checker. Only when both miss does it ask the inner convention and store
 * the result under both keys. Methods with equal hashes therefore share one name, and
 * MethodNamingConvention must be set before the first miss.
 */
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Plophis.MethodNamingConventions;

namespace DortaTor.Morpheus.MethodNamingConventions
{
    public class CacheMethodNamesMethodNamingConvention : IMethodNamingConvention
    {
        private Morpheus _morpheus { get; set; }
        private readonly Dictionary<MethodInfo, string> _fastLookup = new Dictionary<MethodInfo, string>();
        private readonly Dictionary<string, string> _fallbackLookup = new Dictionary<string, string>();

        public CacheMethodNamesMethodNamingConvention(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        public IMethodNamingConvention MethodNamingConvention { get; set; }

        public string GetName(MethodInfo methodInfo)
        {
            if(_fastLookup.TryGetValue(methodInfo, out var name))
            {
                return name;
            }

            var hash = _morpheus.MethodInfoEqualityChecker.GetDistinguishingHash(methodInfo);
            // A MethodInfo found only through its hash is returned without being added to
            // _fastLookup, so its hash is computed again on every later call.
            if (_fallbackLookup.TryGetValue(hash, out name))
            {
                return name;
            }

            name = MethodNamingConvention.GetName(methodInfo);
            _fallbackLookup.Add(hash, name);
            _fastLookup.Add(methodInfo, name);

            return name;
        }
    }
}
