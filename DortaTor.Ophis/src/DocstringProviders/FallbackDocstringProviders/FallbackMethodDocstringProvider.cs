/*
 * Resolves method, parameter and return-value docstrings by asking Ophis.ExternalDocSource first
 * and delegating to FallbackDocstringProvider when nothing comes back. For strings, null or empty
 * counts as nothing; for return docstrings, a null or empty sequence does. Only external results
 * pass through the virtual PrimaryProvider hooks, which return their input unchanged by default.
 * Ophis builds this provider without a fallback. While ExternalDocSource is null, every method and
 * parameter docstring is therefore empty, and the return list is empty.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;

namespace DortaTor.Ophis.DocstringProviders
{
    namespace FallbackDocstringProviders
    {
        public class FallbackMethodDocstringProvider : IMethodDocStringProvider<string>
        {
            private readonly Ophis _ophis;

            public IMethodDocStringProvider<string> FallbackDocstringProvider { get; set; }

            public FallbackMethodDocstringProvider(Ophis ophis)
            {
                _ophis = ophis;
            }

            /// <summary>
            /// Plays the same role as the PostProcess hooks of the other fallback providers,
            /// despite the shorter name; it runs only on externally sourced text.
            /// </summary>
            public virtual string PrimaryProviderGetMethodDocstring(string docstring, MethodInfo methodInfo, int indentations) { return docstring; }
            public string GetMethodDocstring(MethodInfo methodInfo, int indentations)
            {
                string docstring = (_ophis.ExternalDocSource == null) ? "" : _ophis.ExternalDocSource.GetMethodDocstring(methodInfo, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetMethodDocstring(methodInfo, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                docstring = PrimaryProviderGetMethodDocstring(docstring, methodInfo, indentations);
                return docstring;
            }



            public virtual string PrimaryProviderGetMethodParameterDocstring(string docstring, MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations) { return docstring; }
            /// <summary>
            /// indentations defaults to 0 here and is forwarded as given to the source, the
            /// fallback and the hook.
            /// </summary>
            public string GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations = 0)
            {
                string docstring = (_ophis.ExternalDocSource == null) ? "" : _ophis.ExternalDocSource.GetMethodParameterDocstring(methodInfo, parameterInfo, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetMethodParameterDocstring(methodInfo, parameterInfo, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                docstring = PrimaryProviderGetMethodParameterDocstring(docstring, methodInfo, parameterInfo, indentations);
                return docstring;
            }



            public virtual IEnumerable<((string, Type, ParameterInfo), string)> PrimaryProviderGetMethodReturnDocstrings(IEnumerable<((string, Type, ParameterInfo), string)> docstrings, MethodInfo methodInfo, int indentations) { return docstrings; }
            public IEnumerable<((string, Type, ParameterInfo), string)> GetMethodReturnDocstrings(MethodInfo methodInfo, int indentations = 0)
            {
                // A missing source yields an empty list, which the check below treats as missing,
                // so control moves to the fallback.
                IEnumerable<((string, Type, ParameterInfo), string)> docstrings = ((_ophis.ExternalDocSource == null) ? new List<((string, Type, ParameterInfo), string)>() : _ophis.ExternalDocSource.GetMethodReturnDocstrings(methodInfo, indentations));
                // Any() enumerates the source's sequence once. The same sequence object then goes
                // to the hook and to the caller, so a lazily computed sequence is evaluated again
                // by whoever reads it.
                if (docstrings == null || !docstrings.Any())
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetMethodReturnDocstrings(methodInfo, indentations);
                    }
                    else
                    {
                        // An empty list rather than null, so callers can enumerate the result
                        // without a null check.
                        return new List<((string, Type, ParameterInfo), string)>();
                    }
                }
                docstrings = PrimaryProviderGetMethodReturnDocstrings(docstrings, methodInfo, indentations);
                return docstrings;
            }
        }
    }
}
