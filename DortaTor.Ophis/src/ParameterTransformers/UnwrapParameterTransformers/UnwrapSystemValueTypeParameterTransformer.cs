/*
 * Converts arguments whose type lies directly in the System namespace by calling the aliased .NET
 * type on a Python value that has been coerced first. Integer types go through int(), floating
 * types through float(), and decimal types through str() plus the type's Parse method. Strings get
 * a None guard. Types in nested namespaces such as System.IO fail the exact namespace match and
 * return null.
 */
using System;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapSystemValueTypeParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;
        public UnwrapSystemValueTypeParameterTransformer(Ophis ophis)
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
            
            if("System".Equals(parameterType.Namespace))
            {
                var cstypealias = "";
                var argument = parameterName;
                var parameterType_cs = parameterName + "_cs";
                
                _ophis.ImprovedImportProvider.AddImports(parameterType, null);
                cstypealias = _ophis.ImportAliasingConvention.AliasCsType(parameterType);
                
                // For example, an integer-typed parameter n becomes n_cs = A(int(n)), where A is
                // the type's alias. A decimal-typed parameter d becomes d_cs = A.Parse(str(d)).
                if (PythonTypes.PythonIntTypes.Contains(parameterType))
                {
                    argument = $"int({parameterName})";
                }
                else if (PythonTypes.PythonFloatTypes.Contains(parameterType))
                {
                    argument = $"float({parameterName})";
                }
                else if (PythonTypes.PythonDecimalTypes.Contains(parameterType))
                {
                    argument = $"str({parameterName})";
                    cstypealias += ".Parse"; // result of Decimal function is not known at conversion type
                }
                else if (typeof(string) == parameterType)  // Handles both nullable and non-nullable string case. For nullable string case, argument is not re-assigned.
                {
                    // A string parameter keeps None as None. Any other value is passed through
                    // str() before it is wrapped in the .NET string type.
                    StringBuilder InitcodeBuilder = new StringBuilder();

                    InitcodeBuilder.AppendLine();
                    InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} == None:");
                    InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{parameterType_cs} = None");
                    InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                    InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{parameterType_cs} = {cstypealias}(str({parameterName}))");

                    return new TransformedParameter(InitcodeBuilder.ToString(), parameterType_cs, "");
                   
                }
                
                
                // A System type in none of the three sets, and not a string, uses the raw Python
                // value as the constructor argument.
                return new TransformedParameter($"{parameterType_cs} = {cstypealias}({argument})", parameterType_cs, "");
            }

            return null;
        }
    }
}
