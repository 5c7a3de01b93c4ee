/*
 * Maps enums by identity: the enum's Type.Name, and the value name exactly as passed, ignoring the
 * enum type and the optional value object.
 */
using System;

namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators
{
    public class TrivialEnumDocStringNameAssociator : IEnumDocStringNameAssociator
    {
        public string GetDocstringEnumName(Type enumType)
        {
            return enumType.Name;
        }

        public string GetDocstringEnumValueName(Type enumType, string enumValueName, object enumValueObject = null)
        {
            return enumValueName;
        }
    }
}
