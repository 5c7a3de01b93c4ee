/*
 * Builds bracketed inline references straight from reflected C# names with no name mapping. Types
 * give [Name], members give [Type.Member], and methods give only [MethodName]. Field and property
 * references route through GetClassMemberInlineDocReference, so the dotted member format is
 * defined in that one method.
 */
using System;
using System.Reflection;

namespace DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders
{
    /// <summary>
    /// Implements inline document references simply.
    /// </summary>
    public class CsInlineDocReferenceProvider : IInlineDocReferenceProvider
    {
        public string GetClassInlineDocReference(Type docstringContext, Type classType, string nameOverride = null)
        {
            return $"[{classType.Name}]";
        }

        public string GetClassMemberInlineDocReference(Type docstringContext, Type classType, Type memberType, string memberName)
        {
            return $"[{classType.Name}.{memberName}]";
        }

        public string GetConstructorInlineDocReference(Type docstringContext, Type classType, string nameOverride = null)
        {
            // A constructor references its class, so the text equals GetClassInlineDocReference's
            // output.
            return $"[{classType.Name}]";
        }

        public string GetEnumInlineDocReference(Type docstringContext, Type enumType, string nameOverride = null)
        {
            return $"[{enumType.Name}]";
        }

        public string GetEnumMemberInlineDocReference(Type docstringContext, Type enumType, string memberName)
        {
            // Enum values are joined with a dot here; for example, Color and Red give [Color.Red].
            return $"[{enumType.Name}.{memberName}]";
        }

        public string GetFieldInlineDocReference(Type docstringContext, Type classType, FieldInfo fieldInfo, string nameOverride = null)
        {
            return GetClassMemberInlineDocReference(docstringContext, classType, fieldInfo.FieldType, fieldInfo.Name);
        }

        public string GetMethodInlineDocReference(Type docstringContext, Type classType, MethodInfo methodInfo, string nameOverride = null)
        {
            // Gives the bare method name without its class, so overloads and same-named methods in
            // different classes produce identical text.
            return $"[{methodInfo.Name}]";
        }

        public string GetPropertyInlineDocReference(Type docstringContext, Type classType, PropertyInfo propertyInfo, string nameOverride = null)
        {
            return GetClassMemberInlineDocReference(docstringContext, classType, propertyInfo.PropertyType, propertyInfo.Name);
        }
    }
}
