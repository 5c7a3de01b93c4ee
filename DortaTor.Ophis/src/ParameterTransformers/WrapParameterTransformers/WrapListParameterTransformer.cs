/*
 * Generates Python code that copies a C# list into a Python list. It emits a None check assigning
 * a default value and creates the target through InitNewPythonlist. A for loop then converts each
 * element through the ParameterTransformInverter and appends it via AddValueToPythonList.
 * Subclasses override those hooks and ShouldTransform to change what is selected and how the list
 * is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using Array = System.Array;
using Dictionary = System.Collections.Generic.Dictionary<int, int>;
using Enumerable = System.Linq.Enumerable;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapListParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapListParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        /// <summary>
        /// Rank pairs of brackets; this class passes rank 1, so the result is "[]".
        /// </summary>
        protected virtual string InitNewPythonlist(string parameterName, string parentName, int rank, AdditionalContext additionalContext)
        {
            return new string('[', rank) + new string(']', rank);
        }

        /// <summary>
        /// Unlike the array version, this returns the whole call including the list name, e.g.
        /// "x_out.append(v)".
        /// </summary>
        protected virtual string AddValueToPythonList(string listName, string listValue)
        {
            return listName + ".append(" + listValue + ")";
        }

        public virtual bool ShouldTransform(System.Type parameterType, AdditionalContext additionalContext=null)
        {
            return parameterType.IsList();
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

            // ShouldTransform is called without the context, so overrides receive null for it.
            if (ShouldTransform(parameterType))
            {
                additionalContext = additionalContext ?? new AdditionalContext();
                string name = Regex.Replace(parameterName, "_cs$", string.Empty);
                string listName = name + "_out";
                int rank = 1;
                
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType.RootElementType());
                var builder = new StringBuilder();
                // Captures indents, which is incremented before use; with indents 2 the loop
                // variable becomes "local_val_jj".
                Func<int, string> indexer = rankIndex => new string((char)('i' + rankIndex + indents - 2), 2);
                builder.AppendLine();
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} is None:");
                var defaultvalue = _ophis.DefaultValueProvider.GetDefaultValue(parameterType, true, null);
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{listName} = {defaultvalue}");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                indents = indents + 1;
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{listName} = {InitNewPythonlist(name, parentName, rank, additionalContext)}");

                var inloop_name = "local_val_" + string.Join("_", Enumerable.Range(0, rank).Select(r => indexer(r)));

                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}for {inloop_name} in {parameterName}:");
               
                System.Type[] generics = parameterType.GetGenericArguments();
                // A non-generic list type yields null after part of the code has been built and
                // imports registered.
                if (!generics.Any())
                {
                    return null;
                }
                // The flag is set on the shared context, and the list name is passed as the
                // parent. Property-aware inner transformers can then parent nested containers to
                // this list.
                additionalContext.TypeIsNestedWithinAnotherType = true;
                var innertransformed = _ophis.ParameterTransformInverter.TransformParameter(generics[0], inloop_name, indents + rank, listName, additionalContext);
               

                builder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}{innertransformed.Code}");
                builder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}" + AddValueToPythonList(listName, innertransformed.InLine));

                // The third part returned is the original parameter name.
                return new TransformedParameter(builder.ToString(), listName, parameterName);
            }

            return null;
        }
    }
}
