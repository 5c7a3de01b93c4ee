/*
 * Contract for producing the text of an inline reference to a class, method, property, field,
 * generic member, enum, enum value or constructor. Every method also receives a docstring context
 * type alongside the referenced element. The implementations shown return bracketed strings such
 * as [Type.Member].
 */
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using System;
using System.Reflection;

namespace DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders
{
    public interface IInlineDocReferenceProvider
    {
        string GetClassInlineDocReference(Type docstringContext, Type classType, string nameOverride = null);

        string GetMethodInlineDocReference(Type docstringContext, Type classType, MethodInfo methodInfo, string nameOverride = null);

        string GetPropertyInlineDocReference(Type docstringContext, Type classType, PropertyInfo propertyInfo, string nameOverride = null);

        string GetFieldInlineDocReference(Type docstringContext, Type classType, FieldInfo fieldInfo, string nameOverride = null);

        /// <summary>
        /// Identifies the member only by name and type, so it can be called when no FieldInfo or
        /// PropertyInfo is available.
        /// </summary>
        string GetClassMemberInlineDocReference(Type docstringContext, Type classType, Type memberType, string memberName);

        string GetEnumInlineDocReference(Type docstringContext, Type enumType, string nameOverride = null);

        string GetEnumMemberInlineDocReference(Type docstringContext, Type enumType, string memberName);

        string GetConstructorInlineDocReference(Type docstringContext, Type classType, string nameOverride = null);
    }
}
