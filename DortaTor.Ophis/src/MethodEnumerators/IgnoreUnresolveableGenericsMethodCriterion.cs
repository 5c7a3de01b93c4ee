using System;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.MethodEnumerators
{
    /// <summary>
    /// Skips generic methods whose type arguments cannot be inferred from the parameters or return
    /// type.
    /// </summary>
    public class IgnoreUnresolveableGenericsMethodCriterion : IMethodCriterion
    {
        public bool EnumerateMethod(MethodInfo method, Type type)
        {
            // A method is rejected as soon as one generic argument appears as the root element type of
            // neither a parameter nor the return type.
            return
                method.GetGenericArguments().All(
                    t => 
                        method.GetParameters().Select(p => (p.ParameterType).RootElementType()).Contains(t) || 
                        method.ReturnType.RootElementType().Equals(t)
                        );
        }
    }
}
