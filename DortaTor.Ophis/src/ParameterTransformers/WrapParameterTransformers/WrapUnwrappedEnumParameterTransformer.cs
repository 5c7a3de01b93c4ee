/*
 * Wraps a C# enum value in the Python class generated for a wrapped enum by emitting "<name>_out =
 * <ClassName>(int(<name>))". The class name comes from the class naming convention, and a trailing
 * "_cs" is dropped from the input name. Non-enum types, and enums the type discriminator does not
 * mark as wrapped, get null.
 */
using System;
using DortaTor.CodeGeneration.Types;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Types.TypeDiscriminator;
using static DortaTor.Ophis.PythonTypes;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapUnwrappedEnumParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapUnwrappedEnumParameterTransformer(Ophis ophis)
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
            if (parameterType.IsEnum && _ophis.TypeDiscriminator.IsWrapped(parameterType))
            {

                additionalContext = additionalContext ?? new AdditionalContext();
                var outertransformCode = Regex.Replace(parameterName, "_cs$", string.Empty) + "_out";
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType);
                // For example "mode_cs" yields "mode_out = <ClassName>(int(mode_cs))" with inline
                // name "mode_out" and an empty third part.
                return new TransformedParameter($"{outertransformCode} = {_ophis.ClassNamingConvention.GetName(parameterType)}(int({parameterName}))", outertransformCode, "");
            }

            return null;




        }
    }
}
