/*
 * Generates Python code that turns a C# tuple into a Python tuple. Each generic argument is read
 * from the matching ItemN property into its own variable and converted through the
 * ParameterTransformInverter. The inline results are then packed into one tuple literal. A
 * subclass can override the IsTuple selector to accept other types.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using static DortaTor.Ophis.PythonTypes;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapTupleParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapTupleParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        protected virtual bool IsTuple(Type type)
        {
            return type.IsTuple();
        }

        public virtual TransformedParameter TransformParameter(Type parameterType,
            string parameterName,
            int indents,
            string parentName = "",
            AdditionalContext additionalContext = null)
        {
            additionalContext = additionalContext ?? new AdditionalContext();
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }

            if (IsTuple(parameterType))
            {
                System.Type[] generics = parameterType.GetGenericArguments();
                // A tuple type without generic arguments yields null.
                if (!generics.Any())
                {
                    return null;
                }

                var builder = new StringBuilder();
                builder.AppendLine();
                var index = 1;

                string outerparametername = Regex.Replace(parameterName, "_cs$", string.Empty) + "_out";

                List<string> arguments = new List<string>();

                foreach (var generictype in generics)
                {
                    // Item numbering starts at 1, so "t_cs" with two arguments gives
                    // t_cs_tupleArg1 = t_cs.Item1 and t_cs_tupleArg2 = t_cs.Item2. Argument names
                    // keep the "_cs" suffix.
                    var argname = $"{parameterName}_tupleArg{index}";
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{argname} = {parameterName}.Item{index}");
                    // Element conversions get the same indent and no context, so nothing in this
                    // method's context reaches them.
                    var transformed = _ophis.ParameterTransformInverter.TransformParameter(generictype, argname, indents);
                    arguments.Add(transformed.InLine);
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{transformed.Code}");
                    index++;
                }
                // One element needs a trailing comma, because "(x)" in Python is just x in
                // parentheses while "(x,)" is a tuple.
                var extra = (arguments.Count == 1) ? "," : "";
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{outerparametername} = ({string.Join(", ", arguments)}{extra})");
                return new TransformedParameter(builder.ToString(), outerparametername, "");
            }


            return null;
        }
    }
}
