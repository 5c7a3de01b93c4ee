/*
 * Generates Python that converts a dict argument into a .NET Dictionary when the parameter type is
 * a dictionary. After registering imports, it emits a None check, creates the Dictionary with
 * Activator.CreateInstance over the aliased key and value types, and loops over the dict's items.
 * Each key and value is converted by recursing into Ophis's ParameterTransformer. Their Code runs
 * inside the loop and their InLine expressions feed Dictionary.Add. The result's InLine is the
 * converted variable, which is the parameter name plus "_cs".
 */
using DortaTor.CodeGeneration.Types;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace DortaTor.Ophis.ParameterTransformers
{
    public class UnwrapDictParameterTransformer : IParameterTransformer
    {
        readonly Ophis _ophis;
        public UnwrapDictParameterTransformer(Ophis ophis) => _ophis = ophis;

        public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext? additionalContext = null)
        {
            // The dictionary check and the generic arguments below use the unwrapped type.
            parameterType = parameterType.UnwrapRefType();

            if (parameterType.IsDictionary())
            {
                string paramType = string.Empty;

                // Registering Dictionary, Activator and the element type lets the aliases used
                // below resolve in the emitted module.
                _ophis.ImprovedImportProvider.AddImports(typeof(System.Collections.Generic.Dictionary<,>));
                _ophis.ImprovedImportProvider.AddImports(typeof(System.Activator));
                _ophis.ImprovedImportProvider.AddImports(parameterType.RootElementType());

                string paramNameCs = parameterName + "_cs";

                StringBuilder sb = new StringBuilder();

                // Two-letter loop-variable suffix tied to depth. The lambda reads indents after
                // the increment below, so a call with indents 1 gives 'i' + 0 + 2 - 2 = 'i',
                // naming local_key_ii. A value converted one level deeper gets jj, so nested loops
                // don't share names.
                Func<int, string> index = (rankIndex) => new string((char)('i' + rankIndex + indents - 2), 2);

                sb.AppendLine();
                // A None argument stays None; only the else branch builds a Dictionary.
                sb.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} == None:");
                sb.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{paramNameCs} = None");
                sb.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                indents++;

                string left = paramNameCs + " = " + _ophis.ImportAliasingConvention.AliasCsType(typeof(System.Activator)) + ".CreateInstance(";
                string right = _ophis.ImportAliasingConvention.AliasCsType(typeof(System.Collections.Generic.Dictionary<,>));
                string left2 = _ophis.ImportAliasingConvention.AliasCsType(parameterType.GenericTypeArguments[0]) + TypeExtensions.GetGenericTypeBracketsForCsTypeNameAliasIfNecessary(_ophis, parameterType.GenericTypeArguments[0]);
                string right2 = _ophis.ImportAliasingConvention.AliasCsType(parameterType.GenericTypeArguments[1]) + TypeExtensions.GetGenericTypeBracketsForCsTypeNameAliasIfNecessary(_ophis, parameterType.GenericTypeArguments[1]);

                sb.AppendLine($"{_ophis.Indenter.Indent(indents)}{left}{right}[{left2},{right2}])");

                string tempName = "local_key_" + index(0);
                string tempName2 = "local_val_" + index(0);

                sb.Append($"{_ophis.Indenter.Indent(indents)}for {tempName}, {tempName2} in ");
                sb.AppendLine($"{parameterName}.items():");

                Type[] GenericTypes = parameterType.GetGenericArguments();
                if (GenericTypes.Length == 0)
                {
                    return null!;
                }

                Type type1 = GenericTypes[0]; // get key type
                Type type2 = GenericTypes[1]; // get value type

                // Key and value code is generated one level below the for line and emitted before
                // the Add that uses their InLine results.
                TransformedParameter p = _ophis.ParameterTransformer.TransformParameter(type1, tempName, indents + 1);
                TransformedParameter p2 = _ophis.ParameterTransformer.TransformParameter(type2, tempName2, indents + 1);

                _ophis.ImprovedImportProvider.AddImportAndGetAlias(type1);
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(type2);
                sb.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{p.Code}");
                sb.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{p2.Code}");
                sb.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{paramNameCs}.Add({p.InLine},{p2.InLine})");

                return new TransformedParameter(
                    sb.ToString(),
                    paramNameCs,
                    paramType
                );
            }
            // Other types produce null.
            return null!;
        }
    }
}
