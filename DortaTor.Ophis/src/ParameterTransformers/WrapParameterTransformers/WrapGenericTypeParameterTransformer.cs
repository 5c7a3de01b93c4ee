/*
 * Generates the conversion for a parameter whose type is a generic type parameter. If a generic
 * method declares it, the value goes after a 0 to the wrapper function named by the method
 * type-hint convention. If a generic type declares it, the value goes through a wrapper method on
 * self named by the generic handling convention. The output is the name without "_cs" plus "_out";
 * other types get null.
 */
using System;
using DortaTor.CodeGeneration.Types;
using System.Text.RegularExpressions;
using static DortaTor.Ophis.PythonTypes;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapGenericTypeParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapGenericTypeParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        public virtual TransformedParameter TransformParameter(System.Type parameterType,
            string parameterName,
            int indents,
            string parentName = "",
            AdditionalContext additionalContext = null)
        {
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }
            if (parameterType.IsGenericParameter)
            {
                var outparam = Regex.Replace(parameterName, "_cs$", string.Empty) + "_out";
                if (parameterType.IsGenericParameter && parameterType.DeclaringMethod != null)
                {
                    // For example "x_cs" gives "x_out = <wrapper>(0,x_cs)".
                    var genericfuncname = _ophis.GenericMethodParameterTypeHintNamingConvention.GetWrapperFunctionName(parameterType) + "(0," + parameterName + ")";
                    return new TransformedParameter($"{outparam} = {genericfuncname}", outparam, "");

                }
                else
                {
                    var wrapgenericfunctionname = _ophis.GenericHandlingConvention.GenericWrapperFunctionName(parameterType) ?? "";

                    return new TransformedParameter($"{outparam} = self.{wrapgenericfunctionname}({parameterName})", outparam, "");
                }

            }
            return null;
        }
    }
}
