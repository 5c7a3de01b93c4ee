/*
 * Generates the conversion for types whose namespace is exactly "System", such as Int32 or String.
 * Decimal types are rebuilt as Python Decimal values from their string form. Other types are
 * passed to the constructor named by the type-hint provider, with "str" swapped for the Str
 * wrapper from the package's wrapper-types module. Types with no hint get no code and keep the
 * original parameter name as the inline value.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Types;
using static DortaTor.Ophis.PythonTypes;
using DortaTor.Ophis.Resources;
using Boolean = System.Boolean;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapSystemValueTypeParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapSystemValueTypeParameterTransformer(Ophis ophis)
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
            // The match is exact, so a type in "System.Collections" is not selected here.
            if ("System".Equals(parameterType.Namespace))
            {


                additionalContext = additionalContext ?? new AdditionalContext();
                
                Type elementType = parameterType;
                var innertransformCode = "";
                var outertransformCode = Regex.Replace(parameterName, "_cs$", string.Empty) + "_out";

                if (PythonTypes.PythonDecimalTypes.Contains(parameterType))
                {
                    _ophis.ImprovedImportProvider.AddImport("decimal", "Decimal");
                    // Going through ToString lets Decimal parse the digits from text instead of
                    // from a binary float.
                    innertransformCode = $"{outertransformCode} = Decimal({parameterName}.ToString())";
                }
                else
                {
                    var hint = _ophis.TypeHintProvider.GetHint(elementType);
                    if (hint != null)
                    {
                        if (hint == "str")
                        {
                            _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "Str");
                            hint = "Str";
                        }
                        // With a hint of "int", parameter "count_cs" yields "count_out =
                        // int(count_cs)".
                        innertransformCode = $"{outertransformCode} = {hint}({parameterName})";
                    }
                    else
                    {
                        // The value is used under its existing name, with no conversion.
                        return new TransformedParameter(innertransformCode, parameterName, "");
                    }

                }
                return new TransformedParameter(innertransformCode,
                    outertransformCode,
                    "");
                
            }
            return null;
            
        }

    }
}
