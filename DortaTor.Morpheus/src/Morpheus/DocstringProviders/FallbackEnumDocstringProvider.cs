/*
 * Resolves enum and enum-value docstrings by trying the Morpheus ExternalDocSource first. When
 * that source is absent or yields null or empty text, the request goes to the chained
 * FallbackDocstringProvider, and an empty string is returned if there is none. Text found
 * externally passes through the virtual post-process hooks. Fallback text is returned untouched.
 */
using System;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;

namespace DortaTor.Morpheus.DocstringProviders
{
    namespace FallbackDocstringProviders
    {
        public class FallbackEnumDocstringProvider : IEnumDocStringProvider<string>
        {
            private readonly Morpheus _morpheus;

            /// <summary>
            /// Consulted only after the external source misses; null ends the chain with an empty
            /// string.
            /// </summary>
            public IEnumDocStringProvider<string> FallbackDocstringProvider { get; set; }

            public FallbackEnumDocstringProvider(Morpheus morpheus)
            {
                _morpheus = morpheus;
            }

            /// <summary>
            /// The base hook returns its input unchanged, so the external text is passed through as
            /// is.
            /// </summary>
            public virtual string PrimaryProviderGetEnumDocstringPostProcess(string docstring, Type enumType, int indentations) { return docstring; }
            public string GetEnumDocstring(Type enumType, int indentations)
            {
                string docstring = (_morpheus.ExternalDocSource == null) ? "" : _morpheus.ExternalDocSource.GetEnumDocstring(enumType, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetEnumDocstring(enumType, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                docstring = PrimaryProviderGetEnumDocstringPostProcess(docstring, enumType, indentations);
                return docstring;
            }



            public virtual string PrimaryProviderGetEnumValueDocstringPostProcess(string docstring, Type enumType, string enumValueName, int indentations) { return docstring; }
            /// <summary>
            /// Values are looked up by enumValueName, as a string, together with their enum type;
            /// the same pair is forwarded to the fallback.
            /// </summary>
            public string GetEnumValueDocstring(Type enumType, string enumValueName, int indentations)
            {
                // A null ExternalDocSource yields an empty string here, which sends the call to
                // the fallback branch.
                string docstring = (_morpheus.ExternalDocSource == null) ? "" : _morpheus.ExternalDocSource.GetEnumValueDocstring(enumType, enumValueName, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetEnumValueDocstring(enumType, enumValueName, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                docstring = PrimaryProviderGetEnumValueDocstringPostProcess(docstring, enumType, enumValueName, indentations);
                return docstring;
            }
        }
    }
}
