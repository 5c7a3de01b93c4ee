/*
 * Names method parameters for generated code, deferring to an inner convention except in one case.
 * That case is a return value whose type IsInteger accepts, on a method whose declaring type
 * passes the IsFromWebrpcGen or IsFromErpcGen check. Such a return value is named error_code. When
 * no inner convention is given, a snake-case one is created.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Types.WrapperTypes;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.Morpheus.ParameterNamingConventions;

namespace DortaTor.Morpheus.EvalClient.ParameterNamingConventions
{
    // if the method is promising an error code but this param isn't it, we need to disambiguate
    public class WebRPCErrorReturnParameterNamingConvention : IParameterNamingConvention
    {
        private Morpheus Morpheus { get; set; }
        public IParameterNamingConvention InnerParameterNamingConvention { get; set; }

        public WebRPCErrorReturnParameterNamingConvention(Morpheus morpheus, IParameterNamingConvention innerParameterNamingConvention = null)
        {
            Morpheus = morpheus;
            if (innerParameterNamingConvention != null)
            {
                InnerParameterNamingConvention = innerParameterNamingConvention;
            }
            else
            {
                InnerParameterNamingConvention = new MatlabSnakeCaseParameterNamingConvention(Morpheus);
            }
        }

        public string GetName(System.Reflection.ParameterInfo parameterInfo)
        {
            if (parameterInfo.Member is System.Reflection.MethodInfo methodInfo)
            {
                // The return parameter has Position -1, so comparing against it picks out the
                // return value rather than an ordinary argument.
                if ((methodInfo.IsFromWebrpcGen() || methodInfo.IsFromErpcGen()) &&
                    parameterInfo.Position == methodInfo.ReturnParameter.Position &&
                    parameterInfo.ParameterType.IsInteger())
                {
                    var methodReturnParameterList = new List<System.Reflection.ParameterInfo>()
                    {
                        parameterInfo
                    };
                    var nonReturnParameters = methodInfo.GetParametersReturnedByMatlabNetCsMethod().Except(methodReturnParameterList);
                    // If another returned parameter already maps to error_code under the inner
                    // convention, the return value falls back to its inner name instead of taking
                    // the same one.
                    if (!nonReturnParameters.Any(p => InnerParameterNamingConvention.GetName(p) == "error_code"))
                    {
                        return "error_code";
                    }
                }
            }

            return InnerParameterNamingConvention.GetName(parameterInfo);
        }
    }
}
