/*
 * Maps class elements by identity: each method returns the reflected Name, or the member name
 * passed in, and ignores the type arguments.
 */
using System;

namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators
{
    public class TrivialClassDocStringNameAssociator : IClassDocStringNameAssociator
    {
        public string GetDocstringClassFieldName(Type classType, System.Reflection.FieldInfo fieldInfo)
        {
            return fieldInfo.Name;
        }

        public string GetDocstringClassMemberName(Type classType, string memberName, Type memberType)
        {
            return memberName;
        }

        public string GetDocstringClassName(Type classType)
        {
            // Type.Name has no namespace and, for a generic type, carries the arity suffix, as in
            // List`1.
            return classType.Name;
        }

        public string GetDocstringClassPropertyName(Type classType, System.Reflection.PropertyInfo propertyInfo)
        {
            return propertyInfo.Name;
        }
    }
}
