/*
 * Builds a class name from the type's name with generic arity removed, upper-casing only the first
 * character; an empty name is returned unchanged.
 */
using System;

namespace DortaTor.Ophis.ClassNamingConventions
{
    public class CapitalizeFirstLetterClassNamingConvention : IClassNamingConvention
    {
        public string GetName(Type type)
        {
            String name = type.OphisGetNameWithoutGenericArity();
            if (name.Length > 0)
            {
                name = name[0].ToString().ToUpper() + name.Substring(1);
            }
            
            return name;
        }
    }
}
