/*
 * Maps a .NET parameter to a Python parameter name by snake-casing it and then passing it through
 * the shared variable-name sanitizer.
 */
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;

namespace DortaTor.Ophis.ParameterNamingConventions
{
    public class SnakeCaseParameterNamingConvention : IParameterNamingConvention
    {
        private readonly Ophis _ophis;
        public SnakeCaseParameterNamingConvention(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public string GetName(ParameterInfo parameterInfo)
        {
            // A parameter with no name gets the fixed name method_result, which is returned
            // without sanitizing.
            if (parameterInfo.Name == null)
            {
                return "method_result";
            }
            var parameterName = parameterInfo.Name.ToSnakeCase();
            return _ophis.VariableNameSanitizer.Sanitize(parameterName);
        }
    }
}
