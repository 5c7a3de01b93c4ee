/*
 * Reduces a type's methods to one per distinguishing hash, then removes those that override a
 * wrapped method. The methods come from an inner enumerator that by default orders public methods
 * by parameter count. Among methods that share a hash, the one enumerated last is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;

namespace DortaTor.Morpheus.MethodEnumerators
{
    public class SkipOverloadsOfWrappedMethodsMethodEnumerator : IMethodEnumerator
    {
        private IMethodEnumerator InnerEnumerator { get; set; }
        private readonly Morpheus _morpheus;

        public SkipOverloadsOfWrappedMethodsMethodEnumerator(Morpheus morpheus, IMethodEnumerator innerEnumerator = null)
        {
            InnerEnumerator = innerEnumerator;
            _morpheus = morpheus;
            if (InnerEnumerator == null)
            {
                InnerEnumerator = new SortByParamsMethodEnumerator();
            }
        }

        public IEnumerable<MethodInfo> GetMethods(Type type)
        {
            // Materialized once so the inner enumeration runs a single time.
            List<MethodInfo> methods = InnerEnumerator.GetMethods(type).ToList();


            Dictionary<string, MethodInfo> discriminantToMethodInfo = new Dictionary<string, MethodInfo>();
            foreach (MethodInfo method in methods)
            {
                string discriminant = _morpheus.MethodInfoEqualityChecker.GetDistinguishingHash(method);
                // The indexer assignment overwrites earlier entries, so with the default sort the
                // method with the most parameters wins among same-hash methods.
                discriminantToMethodInfo[discriminant] = method;
            }
            // Overrides of wrapped methods are excluded here.
            return discriminantToMethodInfo.Values.Where(m => !m.IsOverrideOfWrappedMethod(_morpheus));
        }
    }
}
