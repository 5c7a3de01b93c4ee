/*
 * Builds a return hint from the method's return type, unless a parameter is a method-call output.
 * Such methods return several values in WrapResultReturnValueStrategy, so the hint is left empty.
 */
using System.Linq;
using System.Reflection;

namespace DortaTor.Plophis.ReturnHintProviders
{
    public class Python3p8ReturnHintProvider : IReturnHintProvider
    {
        private readonly Plophis _ophis;

        public Python3p8ReturnHintProvider(Plophis plophis)
        {
            _ophis = plophis;
        }

        public string GetReturnHint(MethodInfo methodInfo)
        {
            if (methodInfo.GetParameters().Any(p => p.IsMethodCallOutput()))
            {
                return string.Empty;
            }

            return _ophis.TypeHintProvider.GetHint(methodInfo.ReturnType).ToReturnHint();
        }
    }
}
