/*
 * Resolves a constructor's docstring from Ophis.ExternalDocSource. It falls back to
 * FallbackDocstringProvider when that yields null or empty text, and to an empty string when no
 * fallback is set. Only text from the external source runs through the virtual post-process hook.
 */
using System;
using System.Reflection;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;

namespace DortaTor.Ophis.DocstringProviders
{
    namespace FallbackDocstringProviders
    {
        public class FallbackConstructorDocstringProvider : IConstructorDocStringProvider<string>
        {
            private readonly Ophis _ophis;

            public IConstructorDocStringProvider<string> FallbackDocstringProvider { get; set; }

            public FallbackConstructorDocstringProvider(Ophis ophis)
            {
                _ophis = ophis;
            }

            public virtual string PrimaryProviderGetConstructorDocstringPostProcess(string docstring, Type classType, ConstructorInfo constructorInfo, int indentations, string constructorName = "") { return docstring; }
            /// <summary>
            /// constructorName defaults to an empty string and is forwarded unchanged, so the
            /// source, the fallback and the hook all see the same name value.
            /// </summary>
            public string GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations, string constructorName = "")
            {
                string docstring = (_ophis.ExternalDocSource == null) ? "" : _ophis.ExternalDocSource.GetConstructorDocstring(classType, constructorInfo, indentations, constructorName);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetConstructorDocstring(classType, constructorInfo, indentations, constructorName);
                    }
                    else
                    {
                        return "";
                    }
                }
                // A fallback result has already returned above, so this hook never alters it.
                docstring = PrimaryProviderGetConstructorDocstringPostProcess(docstring, classType, constructorInfo, indentations, constructorName);
                return docstring;
            }
        }
    }
}
