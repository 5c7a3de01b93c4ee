/*
 * Generates Python source that turns a Python iterable into a C# List<T> for a list-typed
 * parameter. After registering imports, it emits a None check and creates the list with
 * Activator.CreateInstance on List[T]. It then loops over the Python value, hands each element one
 * indent deeper to the shared ParameterTransformer, and adds that element's inline result to the
 * list. The returned TransformedParameter carries the generated block, the "<name>_cs" list name
 * and an empty third part.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.ParameterTransformers
{
    public class UnwrapListParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public UnwrapListParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        public virtual bool ShouldTransform(Type parameterType)
        {
            return parameterType.IsList();
        }

        public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName,int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // A by-ref type is replaced by its element type, so ref and out lists take the same
            // path as plain lists.
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }

            if (ShouldTransform(parameterType))
            {
                additionalContext = additionalContext ?? new AdditionalContext();
                var innertransformCode = "";
                _ophis.ImprovedImportProvider.AddImports(typeof(System.Collections.Generic.List<>));
                _ophis.ImprovedImportProvider.AddImports(typeof(System.Activator));
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType.RootElementType(), false);
                string name = $"{parameterName  }_cs";
                var builder = new StringBuilder();
                // The lambda captures the indents variable, not its value, so it sees the
                // increment made for the else branch before it first runs. Called with indents 2,
                // indents is 3 by then, which gives 'i'+0+3-2 = 'j' and the loop variable "jj";
                // each nesting depth gets its own letter.
                Func<int, string> indexer = rankIndex => new string((char)('i' + rankIndex + indents - 2), 2);
                builder.AppendLine();
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} == None:");

                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{name} = None");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                indents = indents + 1;

                string initialization = name + " = " + _ophis.ImportAliasingConvention.AliasCsType(typeof(System.Activator)) + ".CreateInstance(";
                string generic = _ophis.ImportAliasingConvention.AliasCsType(typeof(System.Collections.Generic.List<>)) ?? "";

                System.Type[] generics = parameterType.GetGenericArguments();
                // A list type without generic arguments yields null, although the imports
                // registered above stay registered.
                if (!generics.Any())
                {
                    return null;
                }
                var generictype = generics[0];
                if (generictype != null)
                {
                    // The element part is its alias plus whatever bracket suffix a generic element
                    // alias needs, giving a construction such as List[<element alias>].
                    string generictypename =  _ophis.ImportAliasingConvention.AliasCsType(generictype) + _ophis.GetGenericTypeBracketsForCsTypeNameAliasIfNecessary(generictype);
                    generic += "[" + generictypename + "]";
                }
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{initialization}{generic})");

                 
                    builder.Append($"{_ophis.Indenter.Indent(indents)}for {indexer(0)} in ");
                    builder.AppendLine($"{parameterName}:");
                string inloop_name = "local_val_" + indexer(0);
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{inloop_name} = {indexer(0)}");

                // The element transform must return a non-null result, because its Code and InLine
                // are read without a check.
                var innertransformed = _ophis.ParameterTransformer.TransformParameter(generictype, inloop_name , indents + 1, "", additionalContext);
                _ophis.ImprovedImportProvider.AddImports(generictype);
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{innertransformed.Code}");
                
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{name}.Add({innertransformed.InLine})");

                return new TransformedParameter(builder.ToString(), name, innertransformCode);
            }

            return null;
        }
    }
}
