/*
 * Handles parameters whose type is exactly IEnumerable<T> by treating them as List<T> and reusing
 * the base class's list unwrap logic. Any other type returns null, so the chain moves on to the
 * next transformer.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DortaTor.CodeGeneration.Types;
using System.Reflection;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapEnumerableParameterTransformer : UnwrapListParameterTransformer
    {
        public UnwrapEnumerableParameterTransformer(Ophis ophis) : base(ophis)
        {
        }
        
        public override TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            parameterType = parameterType.UnwrapRefType();
            if (parameterType.IsDirectIEnumerable())
            {
                // For IEnumerable<string>, this builds List<string>, and the list transformer
                // generates the code as if the parameter had been declared that way.
                var parameterGenericType = parameterType.GetGenericArguments().First();
                var listParameterGenericType = typeof(List<>).MakeGenericType(parameterGenericType);
                return base.TransformParameter(listParameterGenericType, parameterName, indents, parentName, additionalContext);
            }

            return null; // Doesn't know how to transform in this case
        }
    }
}
