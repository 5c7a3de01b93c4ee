/*
 * Decides whether two overloads would collide once generated, by comparing names and per-parameter
 * type hints rather than the .NET parameter types. It also builds a matching string key for a
 * single method.
 */
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Morpheus.ReflectionTypeEqualityCheckers
{
    public class ParameterComparisonMethodInfoEqualityChecker : IMethodInfoEqualityChecker
    {
        private readonly Morpheus _morpheus;

        public ParameterComparisonMethodInfoEqualityChecker(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }
        
        /// <summary>
        /// Two methods whose .NET parameter types differ but map to the same hints count as
        /// indistinguishable. Parameter names and return types are ignored.
        /// </summary>
        public bool AreIndistinguishable(MethodInfo methodInfo1, MethodInfo methodInfo2)
        {
            if (methodInfo1.Name != methodInfo2.Name)
            {
                return false;
            }
            
            var info1Params = methodInfo1.GetParameters();
            var info2Params = methodInfo2.GetParameters();
            if (info1Params.Length != info2Params.Length)
            {
                return false;
            }

            for (var i = 0; i < info1Params.Length; i++)
            {
                var info1Param = info1Params[i];
                var info2Param = info2Params[i];
                var info1Type = _morpheus.TypeHintProvider.GetHint(info1Param.ParameterType);
                var info2Type = _morpheus.TypeHintProvider.GetHint(info2Param.ParameterType);
                if (info1Type != info2Type)
                {
                    return false;
                }
            }

            return true;
        }

        public string GetDistinguishingHash(MethodInfo methodInfo)
        {
            var parameterTypes = methodInfo.GetParameters().Select(p => p.ParameterType).ToList();
            // The key is the name, a colon and the comma-joined hints. For example, Add with
            // parameters hinted h1 and h2 gives "Add:h1,h2", and a parameterless Add gives "Add:".
            // Two methods get equal keys exactly when AreIndistinguishable returns true for them.
            return methodInfo.Name + ":" + string.Join(",", parameterTypes.Select(p => _morpheus.TypeHintProvider.GetHint(p)));
        }
    }
}
