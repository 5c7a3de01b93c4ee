/*
 * Wraps another method enumerator and adds the extension methods that the shared Ophis extension
 * mapper reports for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;

namespace DortaTor.Ophis.MethodEnumerators
{
    public class IncludeExtensionsMethodEnumerator : IMethodEnumerator
    {
        private readonly Ophis _ophis;
        public IMethodEnumerator baseEnumerator { get; private set; }
        public IncludeExtensionsMethodEnumerator(Ophis ophis, IMethodEnumerator baseEnumerator)
        {
            _ophis = ophis;
            this.baseEnumerator = baseEnumerator;
        }
        public IEnumerable<MethodInfo> GetMethods(Type type)
        {
            // Base methods come first, then extension methods; Distinct drops a method returned by
            // both.
            return baseEnumerator.GetMethods(type).Concat(_ophis.ExtensionMapper.GetExtensionMethodsForType(type)).Distinct();
        }
    }
}
