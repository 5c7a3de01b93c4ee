/*
 * Resolves class, field, member and property docstrings by asking the Morpheus instance's
 * ExternalDocSource first. When that source is missing or returns null or an empty string, the
 * lookup is delegated to an optional FallbackDocstringProvider, so providers can be chained one
 * behind another. Only text that came from the external source passes through the virtual
 * PostProcess hooks, which return it unchanged unless a subclass overrides them. A fallback's
 * answer is returned exactly as the fallback produced it. When neither source yields anything, the
 * result is an empty string. ExternalDocSource is read again on every call, so replacing it on the
 * Morpheus instance affects later lookups immediately.
 */
using System;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;

namespace DortaTor.Morpheus.DocstringProviders
{
    namespace FallbackDocstringProviders
    {
        public class FallbackClassDocstringProvider : IClassDocStringProvider<string>
        {
            /// <summary>
            /// Only ExternalDocSource is read from this object, and it is dereferenced on every
            /// call, so a null Morpheus makes each Get method throw a NullReferenceException.
            /// </summary>
            private readonly Morpheus _morpheus;

            /// <summary>
            /// The next provider in the chain, consulted only when the external source yields
            /// nothing; it can itself be another fallback provider. Left null, a lookup that misses
            /// ends in an empty string.
            /// </summary>
            public IClassDocStringProvider<string> FallbackDocstringProvider { get; set; }

            public FallbackClassDocstringProvider(Morpheus morpheus)
            {
                _morpheus = morpheus;
            }

            /// <summary>
            /// Override point for reshaping external text before it is returned. It is never called
            /// with null or empty text, because those cases take the fallback branch first.
            /// </summary>
            public virtual string PrimaryProviderGetClassDocstringPostProcess(string docstring, Type classType, int indentations) { return docstring; }
            public string GetClassDocstring(Type classType, int indentations)
            {
                // A missing external source is treated the same as one that found nothing, so both
                // reach the fallback branch below.
                string docstring = (_morpheus.ExternalDocSource == null) ? "" : _morpheus.ExternalDocSource.GetClassDocstring(classType, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetClassDocstring(classType, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                // The hook receives the same arguments as the lookup, so an override can tailor
                // the text to the class and the indentation depth.
                docstring = PrimaryProviderGetClassDocstringPostProcess(docstring, classType, indentations);
                return docstring;
            }



            public virtual string PrimaryProviderGetClassFieldDocstringPostProcess(string docstring, Type classType, System.Reflection.FieldInfo fieldInfo, int indentations) { return docstring; }
            /// <summary>
            /// Same order as GetClassDocstring: external source, then fallback, then an empty
            /// string; only external text reaches the field hook.
            /// </summary>
            public string GetClassFieldDocstring(Type classType, System.Reflection.FieldInfo fieldInfo, int indentations)
            {
                string docstring = (_morpheus.ExternalDocSource == null) ? "" : _morpheus.ExternalDocSource.GetClassFieldDocstring(classType, fieldInfo, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetClassFieldDocstring(classType, fieldInfo, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                docstring = PrimaryProviderGetClassFieldDocstringPostProcess(docstring, classType, fieldInfo, indentations);
                return docstring;
            }



            public virtual string PrimaryProviderGetClassMemberDocstringPostProcess(string docstring, Type classType, string memberName, Type memberType, int indentations) { return docstring; }
            /// <summary>
            /// memberType and memberName go unchanged to both the external source and the fallback,
            /// so every provider in the chain sees the same member.
            /// </summary>
            public string GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations)
            {
                string docstring = (_morpheus.ExternalDocSource == null) ? "" : _morpheus.ExternalDocSource.GetClassMemberDocstring(classType, memberName, memberType, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetClassMemberDocstring(classType, memberName, memberType, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                docstring = PrimaryProviderGetClassMemberDocstringPostProcess(docstring, classType, memberName, memberType, indentations);
                return docstring;
            }



            public virtual string PrimaryProviderGetClassPropertyDocstringPostProcess(string docstring, Type classType, System.Reflection.PropertyInfo properyInfo, int indentations) { return docstring; }
            /// <summary>
            /// Follows the same three-step order; a non-empty external result is passed through the
            /// property hook before it is returned.
            /// </summary>
            public string GetClassPropertyDocstring(Type classType, System.Reflection.PropertyInfo properyInfo, int indentations)
            {
                string docstring = (_morpheus.ExternalDocSource == null) ? "" : _morpheus.ExternalDocSource.GetClassPropertyDocstring(classType, properyInfo, indentations);
                if (string.IsNullOrEmpty(docstring))
                {
                    if (FallbackDocstringProvider != null)
                    {
                        return FallbackDocstringProvider.GetClassPropertyDocstring(classType, properyInfo, indentations);
                    }
                    else
                    {
                        return "";
                    }
                }
                docstring = PrimaryProviderGetClassPropertyDocstringPostProcess(docstring, classType, properyInfo, indentations);
                return docstring;
            }
        }
    }
}
