/*
 * Builds the MATLAB function header line for a wrapped .NET method. Return value names come from
 * the Morpheus return value enumerator. Parameter names come from its parameter enumerator and
 * parameter naming convention, and the function name from its method naming convention. Instance
 * methods, and any method with overrideStatic set, get "obj" as their first parameter.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Morpheus.MethodWrappers
{
    public class MatlabMethodDeclarationProvider : IMethodDeclarationProvider
    {
        private readonly Morpheus _morpheus;

        public MatlabMethodDeclarationProvider(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }

        public string GetMethodDeclaration(MethodInfo methodInfo, bool overrideStatic = false)
        {
            return GetMethodDeclaration(methodInfo, methodInfo.DeclaringType, overrideStatic);
        }

        /// <summary>
        /// Example: for an instance method named n with one parameter named f and one return value
        /// named r, the result is "function [r] = n(obj, f)" plus a newline. Without return values
        /// the "[...] = " part is left out, and a static method without overrideStatic gets
        /// "function n(f)".
        /// </summary>
        public string GetMethodDeclaration(MethodInfo methodInfo, Type type, bool overrideStatic = false)
        {
            string self = "";
            if (!methodInfo.IsStatic || overrideStatic)
            {
                self = "obj";
            }

            var returnValues = ((IReturnValueEnumerator)_morpheus.ReturnValueEnumerator).GetFunctionReturnValues(methodInfo).Select(x => x.Item1);

            var parameters = _morpheus.MethodParameterEnumerator.GetParameters(methodInfo).Select(p => _morpheus.ParameterNamingConvention.GetName(p));

            var sb = new StringBuilder();

            var name = _morpheus.MethodNamingConvention.GetName(methodInfo);

            if (!methodInfo.IsStatic || overrideStatic)
            {
                parameters = parameters.Prepend(self);
            }

            sb.Append("function ");
            if (returnValues.Any())
            {
                sb.Append("[" + string.Join(", ", returnValues) + "] = ");
            }

            sb.AppendLine(name + "(" + string.Join(", ", parameters) + ")");

            return sb.ToString();
        }
    }
}
