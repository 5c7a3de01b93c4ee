/*
 * Writes Python guard code for arguments whose type is a class-level generic parameter. Each guard
 * checks the argument against the matching type stored on self and raises TypeError when it does
 * not match. Parameters typed by a method-level generic parameter are filtered out.
 */
using DortaTor.Ophis.TypeEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeCheckers;
using System.Text;
using System.Linq;

namespace DortaTor.Ophis.TypeCheckers
{
    public class CheckGenericsTypeChecker : ITypeChecker
    {
        Ophis _ophis;
        public CheckGenericsTypeChecker(Ophis ophis)
        {
            _ophis = ophis;
        }

        public void CheckTypes(StringBuilder builder, System.Reflection.MethodInfo methodInfo, int indents)
        {
            foreach (var parameterInfo in _ophis.MethodInParameterEnumerator.GetParameters(methodInfo).Where(parameterInfo => parameterInfo.ParameterType.IsGenericParameter && !parameterInfo.ParameterType.IsGenericMethodParameter()))
            {
                var genericParameterName = _ophis.GenericHandlingConvention.ParameterNameFromGenericParameter(parameterInfo.ParameterType);
                var argumentVariableName = _ophis.ParameterNamingConvention.GetName(parameterInfo);
                // The if line uses the indent passed in and the raise line one level deeper. The
                // doubled braces become single braces in the output, so the Python f-string calls
                // type() when the generated code runs.
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}if not isinstance({argumentVariableName},self.{genericParameterName}): # necessary check as of Plum 2.2.1");
                builder.AppendLine($"{ _ophis.Indenter.Indent(indents + 1)}raise TypeError(f\"Got function argument with incorrect generic parameter type.\\n\\t-Got {argumentVariableName} with type {{type({argumentVariableName})}}.\\n\\t-Expected type {{self.{genericParameterName}}}\")");
            }
        }
    }
}
