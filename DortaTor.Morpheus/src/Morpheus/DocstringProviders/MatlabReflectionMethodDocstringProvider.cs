/*
 * Builds a MATLAB comment block for a method, consisting of a brief, an indented declaration, the
 * parameter and return-value lists and See also links. Parameter and return-value docstrings are
 * not produced here: those two methods return an empty string and an empty list.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;

namespace DortaTor.Morpheus.DocstringProviders
{
    namespace ReflectionDocstringProviders
    {
        public class MatlabReflectionMethodDocstringProvider : IMethodDocStringProvider<string>
        {
            private readonly Morpheus _morpheus;

            public MatlabReflectionMethodDocstringProvider(Morpheus Morpheus)
            {
                _morpheus = Morpheus;
            }

            public virtual string GetMethodDocstring(MethodInfo methodInfo, int indentations)
            {
                // The blank line after the brief separates it from the declaration that follows.
                string result = ReflectionDocProviderMethods.CreateBrief(_morpheus.MethodNamingConvention.GetName(methodInfo), _morpheus) + "\n\n";
                result += _morpheus.Indenter.Indent(1) + ReflectionDocProviderMethods.WriteDeclaration(methodInfo, _morpheus, typeof(void)) + '\n'; // Void doesn't matter here, since it's not a property and should already be the right return type.
                // Parameters come from the MethodParameterEnumerator, not from GetParameters
                // directly, so the list matches what that enumerator exposes.
                result += ReflectionDocProviderMethods.CreateParametersSummary(methodInfo, _morpheus, 1) + "\n";
                result += ReflectionDocProviderMethods.CreateReturnValuesSummary(methodInfo, _morpheus, 1);
                // The declaring type is listed first, followed by the wrapped parameter types
                // (unwrapped from ref and out) and the wrapped return-value types.
                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, methodInfo, _morpheus);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }

            /// <summary>
            /// Always an empty string. A fallback provider that sits in front of this one therefore
            /// returns empty text when its external source misses.
            /// </summary>
            public string GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations = 0)
            {
                return "";
            }

            public IEnumerable<((string, Type, ParameterInfo), string)> GetMethodReturnDocstrings(MethodInfo methodInfo, int indentations = 0)
            {
                // A new empty list, never null, so callers can enumerate the result safely.
                return new List<((string, Type, ParameterInfo), string)>();
            }
        }
    }
}
