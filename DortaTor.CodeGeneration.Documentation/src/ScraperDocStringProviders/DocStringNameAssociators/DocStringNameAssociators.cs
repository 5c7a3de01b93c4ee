/*
 * Declares contracts that map a reflected C# element to the string name under which its docstring
 * is looked up. The element can be a class, property, field, generic member, method, constructor,
 * enum, enum value, or a plain reference name. The Trivial implementations return the C# name
 * unchanged.
 */
using System;
using System.Reflection;

namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators
{
    public interface IClassDocStringNameAssociator
    {
        string GetDocstringClassName(Type classType);
        string GetDocstringClassPropertyName(Type classType, PropertyInfo propertyInfo);
        string GetDocstringClassFieldName(Type classType, FieldInfo fieldInfo);
        string GetDocstringClassMemberName(Type classType, string memberName, Type memberType);
    }
    public interface IMethodDocStringNameAssociator
    {
        string GetDocstringMethodName(Type classType, MethodInfo methodInfo);
    }
    public interface IConstructorDocStringNameAssociator
    {
        string GetDocstringConstructorName(ConstructorInfo constructorInfo);
    }
    public interface IEnumDocStringNameAssociator
    {
        string GetDocstringEnumName(Type enumType);
        /// <summary>
        /// enumValueObject defaults to null, and CInlineDocReferenceProvider passes only the name,
        /// so implementations cannot rely on it being supplied.
        /// </summary>
        string GetDocstringEnumValueName(Type enumType, string enumValueName, object enumValueObject = null);
    }
    public interface IInlineRefDocStringNameAssociator
    {
        string GetDocstringRefName(string refName);
    }
}
