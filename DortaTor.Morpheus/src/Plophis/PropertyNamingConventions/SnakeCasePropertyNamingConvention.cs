/*
 * Names properties by snake-casing the .NET name; unlike parameter names, there is no Python
 * keyword check or empty-name fallback.
 */
using System;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Plophis.PropertyNamingConventions
{
    public class SnakeCasePropertyNamingConvention : IPropertyNamingConvention
    {
        public bool DoesNameClash(Type parentType, string name)
        {
            throw new NotImplementedException();
        }

        public string GetName(PropertyInfo property)
        {
            return property.Name.ToSnakeCase();
        }
    }
}
