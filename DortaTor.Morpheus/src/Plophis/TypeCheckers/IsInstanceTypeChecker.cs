using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Plophis.TypeCheckers
{
    public class IsInstanceTypeChecker : ITypeChecker
    {
        private readonly Plophis _ophis;
        
        public IsInstanceTypeChecker(Plophis plophis)
        {
            _ophis = plophis;
        }

        /// <summary>
        /// Output parameters sort last, matching the order in which the wrapper takes its
        /// arguments.
        /// </summary>
        public void CheckTypes(StringBuilder builder, MethodInfo methodInfo, int indents)
        {
            foreach (var parameterInfo in methodInfo.GetParameters().OrderBy(p=>p.IsMethodCallOutput()))
            {
                //Ignore enum types because it seems that they can someetimes be checked using just an int and still work.
                //The reason why this is convoluted is because there are some cases where a parameter 
                //can be used in an "invalid" state.
                _ophis.ParameterNamingConvention.GetName(parameterInfo);
                  // Enum parameters get no check.
                  if (!parameterInfo.ParameterType.IsEnum)
                  {
                      var name = _ophis.ParameterNamingConvention.GetName(parameterInfo);
                      var hintType = parameterInfo.ParameterType.BestNongeneric();
                      var hint = "";
                      if (hintType != null)
                      {
                          // Arrays are checked only against list, not against their element type.
                          if (hintType.IsArray)
                          {
                              hint = "list";
                          }
                          else
                          {
                              hint = _ophis.TypeHintProvider.GetHint(hintType);
                          }
                          // An empty hint, as for void, writes no check at all.
                          if (!string.IsNullOrEmpty(hint))
                          {
                              builder.AppendLine(
                                  $"{_ophis.Indenter.Indent(indents + 1)}if not isinstance({name}, {hint}):");
                              builder.AppendLine(
                                  $"{_ophis.Indenter.Indent(indents + 2)}raise TypeError(\"Expected type %s, got %s\" % ({hint}, type({name})))");
                          }
                      }
                  }
            }
        }
    }
}
