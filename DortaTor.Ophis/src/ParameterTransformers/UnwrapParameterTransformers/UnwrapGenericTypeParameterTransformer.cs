/*
 * Generates the conversion for a parameter whose type is an open generic parameter. Instead of a
 * fixed conversion, it calls an unwrapper function whose name comes from the naming convention.
 * Any other type returns null.
 */
using System;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapGenericTypeParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;
        public UnwrapGenericTypeParameterTransformer(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // rarely, parameterInfo has isRef = true
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }
            
            if (parameterType.IsGenericParameter)
            {
                // A generic method parameter calls a module-level function with 0 as its first
                // argument, producing for example x_cs = f(0, x), where f is the convention's
                // function name.
                if (parameterType.IsGenericMethodParameter())
                {
                    var functionName = _ophis.GenericMethodParameterTypeHintNamingConvention.GetUnwrapperFunctionName(parameterType);
                    return new TransformedParameter($"{parameterName}_cs = {functionName}(0, {parameterName})", parameterName + "_cs", "");
                }
                var genericFunctionName = _ophis.GenericHandlingConvention.GenericUnwrapperFunctionName(parameterType) ?? "";
                // A type-level generic parameter calls a method on self instead, so the generated
                // line only works inside an instance method of the wrapper class.
                return new TransformedParameter($"{parameterName}_cs = self.{genericFunctionName}({parameterName})", parameterName + "_cs", "");
            }

            return null;
        }
    }
}
