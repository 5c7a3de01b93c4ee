/*
 * Generates Python code that copies a C# dictionary into a Python dict. It emits a None check with
 * a default value and creates the target through InitNewPythonDict. It then loops over the pairs,
 * reading Key and Value, converts each separately through the ParameterTransformInverter, and
 * stores them with AddValueToPythonDict. Subclasses override those two hooks to build a different
 * container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Types;
using Array = System.Array;
using Dictionary = System.Collections.Generic.Dictionary<int, int>;
using Enumerable = System.Linq.Enumerable;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapDictParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapDictParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        /// <summary>
        /// The base creates a plain empty dict literal; the name, parent and context arguments
        /// exist for overrides.
        /// </summary>
        protected virtual string InitNewPythonDict(string parameterName,string parentName, AdditionalContext additionalContext)
        {
            return "{}";
        }

        /// <summary>
        /// An indexed assignment: dict "d_out", key "k" and value "v" give "d_out[k] = v".
        /// </summary>
        protected virtual string AddValueToPythonDict(string dictName, string key, string value)
        {

            return $"{dictName}[{key}] = {value}";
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
            if (parameterType.IsDictionary())
            {
                additionalContext = additionalContext ?? new AdditionalContext();
                var innertransformCode = "";
                // "d_cs" becomes "d", and the output dict is named "d_out".
                string name = Regex.Replace(parameterName, "_cs$", string.Empty);
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Dictionary<,>));
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Activator));
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType.RootElementType());
                string outertransformCode = name + "_out";
                var builder = new StringBuilder();
                // Captures indents, which is incremented before the names are built. With indents
                // 2 the loop names are local_key_value_cs_jj, local_key_jj and local_val_jj.
                Func<int, string> indexer = rankIndex => new string((char)('i' + rankIndex + indents - 2), 2);
                builder.AppendLine();
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} is None:");
                var defaultvalue = _ophis.DefaultValueProvider.GetDefaultValue(parameterType, true);
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{outertransformCode} = {defaultvalue}");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                indents = indents + 1;
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{outertransformCode} = {InitNewPythonDict(name, parentName, additionalContext)}");
                string inloop_name = "local_key_value_cs_" + indexer(0);
                string key_name = "local_key_" + indexer(0);
                string value_name = "local_val_" + indexer(0);
                builder.Append($"{_ophis.Indenter.Indent(indents)}for {inloop_name} in ");
                builder.AppendLine($"{parameterName}:");

                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{key_name} = {inloop_name}.Key");

                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{value_name} = {inloop_name}.Value");

                System.Type[] generics = parameterType.GetGenericArguments();
                // The generic check runs only after code has been assembled, and a non-generic
                // type yields null. Because the value type is read from the second generic
                // argument, the dictionary type needs two.
                if (!generics.Any())
                {
                    return null;
                }
                // The nested flag and the output dict name as parent reach both conversions. A
                // property-aware list or dict transformer handling a key or value therefore
                // parents its container to this dict.
                additionalContext.TypeIsNestedWithinAnotherType = true;
                var keytransformed = _ophis.ParameterTransformInverter.TransformParameter(generics[0], key_name, indents + 1, outertransformCode, additionalContext);
                var valuetransformed = _ophis.ParameterTransformInverter.TransformParameter(generics[1], value_name, indents + 1, outertransformCode, additionalContext);

                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{keytransformed.Code}");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{valuetransformed.Code}");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{AddValueToPythonDict(outertransformCode, keytransformed.InLine, valuetransformed.InLine)}");
                
                


                return new TransformedParameter(builder.ToString(), outertransformCode, innertransformCode);
            }

            return null;
        }
    }
}
