/*
 * Generates Python code that copies a C# array of any rank into nested Python lists. After a None
 * check that assigns a default value, it opens one for loop per dimension and creates a fresh row
 * list in every loop except the innermost. Each element is converted through the
 * ParameterTransformInverter and appended, then each finished row is appended to the list one
 * level out. Subclasses override InitNewPythonlist and AddValueToPythonList to change how lists
 * are created and filled.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using static DortaTor.Ophis.PythonTypes;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapArrayParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapArrayParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        /// <summary>
        /// Returns rank pairs of brackets, so rank 1 gives "[]" and rank 2 gives "[[]]"; this class
        /// only ever asks for rank 1.
        /// </summary>
        protected virtual string InitNewPythonlist(string parameterName, string parentName, int rank, AdditionalContext additionalContext)
        {
            return new string('[', rank) + new string(']', rank);
        }

        /// <summary>
        /// Returns only the call fragment; the caller prefixes the target list name and a dot.
        /// </summary>
        protected virtual string AddValueToPythonList(string listName, string listValue)
        {
            return "append(" + listValue + ")";
        }

        public virtual TransformedParameter TransformParameter(Type parameterType,
            string parameterName,
            int indents,
            string parentName = "",
            AdditionalContext additionalContext = null)
        {
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }
            if (parameterType.IsArray)
            {
                additionalContext = additionalContext ?? new AdditionalContext();
                // Drops a trailing "_cs", so "values_cs" yields the output list "values_out".
                string name = Regex.Replace(parameterName, "_cs$", string.Empty);
                string listName = name + "_out";
                int rank = parameterType.GetArrayRank();

                _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Array));
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType.RootElementType());
                var builder = new StringBuilder();
                // Captures indents, which the else branch increments before any call. Called with
                // indents 2, the loop variables are 'i'+0+3-2 = "jj" and then "kk".
                Func<int, string> indexer = rankIndex => new string((char)('i' + rankIndex + indents - 2), 2);
                Func<int, string, string> indexorDown = (rankIndex, joinString) => string.Join(joinString, Enumerable.Range(0, rankIndex).Select(r => indexer(r)));
                builder.AppendLine();
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} is None:");
                var defaultvalue = _ophis.DefaultValueProvider.GetDefaultValue(parameterType, true);
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{listName} = {defaultvalue}");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                indents = indents + 1;
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{listName} = {InitNewPythonlist(name, parentName, 1, additionalContext)}");
                for (var r = 0; r < rank; r++)
                {
          
                    builder.Append($"{_ophis.Indenter.Indent(r + indents)}for {indexer(r)} in ");
                    string partname = r == 0 ? parameterName : indexer(r - 1); 
                    
                    if (rank == 1)
                    {
                        builder.AppendLine($"range({partname}.Length):");
                    }
                    else
                    {
                        builder.AppendLine($"range({parameterName}.GetLength({r})):");
                    }
                    // Every loop but the innermost starts a row list for one slice. For rank 2
                    // called with indents 2, the "jj" loop body begins with local_val_jj_out = [].
                    if (r < rank - 1)
                    {
                        string inloop_output_name = "local_val_" + indexer(r) + "_out";
                        string inloop_output_value = r == 0 ? listName : "local_val_" + indexer(r-1) + "_out";
                        string inloop_output_code = InitNewPythonlist(inloop_output_name, inloop_output_value, 1, additionalContext);
                        
                        builder.AppendLine($"{_ophis.Indenter.Indent(r + indents + 1)}{inloop_output_name}  = {inloop_output_code}");
                    }
                }
                string inloop_name = "local_val_" + indexorDown(rank, "_");
                string array_extra = "";
                string maineach_largelist_name = listName;
                // Elements are read as m[jj] for rank 1 or m[jj,kk] for rank 2. Above rank 1 they
                // go into the innermost row list, not into the result list.
                if (rank == 1)
                {
                    array_extra = "[" + indexer(rank - 1) + "]";
                }
                else
                {
                    array_extra = "[" + indexorDown(rank, ",") + "]";
                    maineach_largelist_name = "local_val_" + indexer(rank - 2) + "_out";
                }
                builder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}{inloop_name} = {parameterName}{array_extra}");
                // The flag is set on the context object itself before recursing, so it stays set
                // for the element transforms and for any later holder of the same context.
                additionalContext.TypeIsNestedWithinAnotherType = true;
                var innertransformed = _ophis.ParameterTransformInverter.TransformParameter(parameterType.GetElementType(), inloop_name, indents + rank, listName, additionalContext);

                builder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}{innertransformed.Code}");

                builder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}{maineach_largelist_name}.{AddValueToPythonList(listName, innertransformed.InLine)}");
                if (rank > 1)
                {
                    // Walking back outward, each finished row is appended to the list one level
                    // up, inside the outer loop's body. For rank 2, local_val_jj_out joins the
                    // result list after the "kk" loop ends.
                    for (int r = rank - 1; r >= 1; r--)
                    {
                        string outloop_output_name = "local_val_" + indexer(r - 1) + "_out";
                        string outloop_output_value = r == 1 ? listName : "local_val_" + indexer(r - 2) + "_out";

                        builder.AppendLine($"{_ophis.Indenter.Indent(r + indents)}{outloop_output_value}.{AddValueToPythonList(parentName, outloop_output_name)}");
                    }
                }


                return new TransformedParameter(builder.ToString(), listName, parameterName);
            }

            return null;
        }
    }
}
