using System;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.ReturnHintProviders
{
    /// <summary>
    /// NOTE: this is an option choice.
    /// 
    /// Generate PEP 484 type hints for method return types; methods with out parameters get no hint.
    /// </summary>
    public class Python3p8ReturnHintProvider : IMethodReturnHintProvider
    {
        private readonly Ophis _ophis;

        public Python3p8ReturnHintProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        /// <summary>
        /// Any out parameter suppresses the hint entirely, by returning an empty string.
        /// </summary>
        public string GetReturnHint(MethodInfo methodInfo)
        {
            if (methodInfo.GetParameters().Any(p => p.IsOutput(_ophis)))
            {
                return String.Empty;
            }

            return _ophis.TypeHintProvider.GetHint(methodInfo.ReturnType).ToReturnHint();
        }
    }
}
