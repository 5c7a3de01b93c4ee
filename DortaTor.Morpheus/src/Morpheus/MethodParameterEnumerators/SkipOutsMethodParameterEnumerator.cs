/*
 * Lists a method's parameters for wrapper generation, dropping each parameter whose IsOut flag is
 * set and keeping the rest in declared order, including by-ref parameters without that flag.
 */
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Morpheus.MethodParameterEnumerators
{
    public class SkipOutsMethodParameterEnumerator : IMethodParameterEnumerator
    {
        private readonly Morpheus morpheus;

        public SkipOutsMethodParameterEnumerator(Morpheus morpheus)
        {
            this.morpheus = morpheus;
        }

        public IEnumerable<ParameterInfo> GetParameters(MethodInfo methodInfo)
        {
            return methodInfo.GetParameters().Where(p => !p.IsOut);
        }
    }
}
