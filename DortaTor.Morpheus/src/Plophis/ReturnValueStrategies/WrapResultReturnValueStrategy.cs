/*
 * Writes the end of a generated method: converts the call result and each output or array
 * parameter back to Python values, then returns them together.
 */
using DortaTor.Plophis.ParameterTransformers;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.ReturnValueStrategies
{
    public class WrapResultReturnValueStrategy : IReturnValueStrategy
    {
        private readonly Plophis _ophis;

        public WrapResultReturnValueStrategy(Plophis plophis)
        {
            _ophis = plophis;
        }

        public void Return(StringBuilder builder, MethodInfo method)
        {
            const int indents = 2;
            // The result comes first as result_cs, followed by parameters as <name>_cs. A method
            // returning int with out string s ends in return result, s after their conversions.
            var parameters = method.GetParameters()
                .Where(p => p.IsMethodCallOutput() || p.ParameterType.IsArray)
                .Select(p => new ReturnValue { Type = p.ParameterType, Name = _ophis.ParameterNamingConvention.GetName(p) + "_cs" })
                .Prepend(new ReturnValue { Type = method.ReturnType, Name = "result_cs" })
                .Select(r => _ophis.ParameterTransformInverter.TransformParameter(r.Type, r.Name, indents));

            foreach (var inv in parameters)
            {
                // Blank code is skipped, so pass-through values add no empty lines.
                if (!string.IsNullOrWhiteSpace(inv.Code))
                {
                    builder.AppendLine(_ophis.Indenter.Indent(indents) + inv.Code);
                }
            }

            builder.AppendLine(_ophis.Indenter.Indent(indents) + $"return {string.Join(", ", parameters.Select(inv => inv.InLine))}");

            builder.AppendLine();
        }

        internal class ReturnValue
        {
            public Type Type;
            public string Name;
        }
    }
}
