/*
 * Keeps a .NET parameter's own name and only passes it through the shared sanitizer; no case
 * conversion is done.
 */
using System.Reflection;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;

namespace DortaTor.Ophis.ParameterNamingConventions
{
    public class TrivialParameterNamingConvention : IParameterNamingConvention
    {
        private readonly Ophis _ophis;
        public TrivialParameterNamingConvention(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public string GetName(ParameterInfo parameterInfo)
        {
            // A nameless parameter falls back to method_result, the same fallback the snake-case
            // convention uses, and it is returned unsanitized.
            if (parameterInfo.Name == null)
            {
                return "method_result";
            }
            return _ophis.VariableNameSanitizer.Sanitize(parameterInfo.Name);
        }
    }
}
