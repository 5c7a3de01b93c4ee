/*
 * Writes a Python isinstance guard for each method parameter, raising TypeError with the expected
 * and actual types. Enum parameters are skipped, arrays are checked against list, and other types
 * use the configured type hint. A parameter gets no guard when BestNongeneric returns null or when
 * the hint is empty.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeCheckers;
using System.Linq;
using System.Text;

namespace DortaTor.Ophis.TypeCheckers
{
    public class IsInstanceTypeChecker : ITypeChecker
    {
        Ophis _ophis;
        public IsInstanceTypeChecker(Ophis ophis)
        {
            _ophis = ophis;
        }

        public void CheckTypes(StringBuilder builder, System.Reflection.MethodInfo methodInfo, int indents)
        {
            // Ordering by a bool puts false first, so non-output parameters are checked before
            // output parameters.
            foreach (var parameterInfo in methodInfo.GetParameters().OrderBy(p => p.IsOutput(_ophis)))
            {
                var argumentVariableName = _ophis.ParameterNamingConvention.GetName(parameterInfo);
                if (parameterInfo.ParameterType.IsEnum)
                {
                    continue;
                }
                var parameterType = parameterInfo.ParameterType.BestNongeneric();
                var pythonIsInstanceType = string.Empty;
                if (parameterType != null)
                {
                    if (parameterType.IsArray)
                    {
                        pythonIsInstanceType = "list";
                    }
                    else
                    {
                        pythonIsInstanceType = _ophis.TypeHintProvider.GetHint(parameterType);
                    }

                    if (!string.IsNullOrEmpty(pythonIsInstanceType))
                    {
                        // These lines are one and two levels deeper than the given indent, so the
                        // caller passes the indent of the enclosing block.
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}if not isinstance({argumentVariableName}, {pythonIsInstanceType}):");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}raise TypeError(\"Expected type %s, got %s\" % ({pythonIsInstanceType}, type({argumentVariableName})))");
                    }
                }
            }
        }
    }
}
