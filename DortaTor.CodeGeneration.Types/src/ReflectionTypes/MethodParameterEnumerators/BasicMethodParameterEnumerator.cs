/*
 * Returns the method's reflection parameters unchanged, ref and out ones included, but not the
 * return parameter; a parameterless method gives an empty sequence.
 */
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators
{
    /// <summary>
    /// Every parameter, in declaration order.
    /// </summary>
    public class BasicMethodParameterEnumerator : IMethodParameterEnumerator
    {
        public IEnumerable<ParameterInfo> GetParameters(MethodInfo methodInfo) => methodInfo.GetParameters();
    }
}
