/*
 * Gives the docstring lookup name for a reflected class and its members: class names take a
 * lowercase "raldaren_" prefix, while fields, properties and other members keep their own names.
 */
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using System;
using System.Reflection;

namespace DortaTor.CodeGeneration.DocumentationProviders.Navassa.ScraperDocStringProviders.DocStringNameAssociators
{
    public class NavassaClassDocStringNameAssociator : IClassDocStringNameAssociator
    {
        /// <summary>
        /// Fields and properties use their reflected Name, and classType is not consulted.
        /// </summary>
        public string GetDocstringClassFieldName(Type classType, FieldInfo fieldInfo)
        {
            return fieldInfo.Name;
        }

        /// <summary>
        /// memberName is returned as given, and memberType is unused.
        /// </summary>
        public string GetDocstringClassMemberName(Type classType, string memberName, Type memberType)
        {
            return memberName;
        }

        /// <summary>
        /// A name that already starts with "raldaren_" is returned as is, so calling this twice adds
        /// nothing.
        /// </summary>
        public string GetDocstringClassName(Type classType)
        {
            return NavassaNameHelperFunctions.prependRaldaren(classType.Name);
        }

        public string GetDocstringClassPropertyName(Type classType, PropertyInfo propertyInfo)
        {
            return propertyInfo.Name;
        }
    }
}
