using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using System;

namespace DortaTor.CodeGeneration.DocumentationProviders.Navassa.ScraperDocStringProviders.DocStringNameAssociators
{ 
    public class NavassaEnumDocStringNameAssociator : IEnumDocStringNameAssociator
    {
        public string GetDocstringEnumName(Type enumType)
        {
            return NavassaNameHelperFunctions.prependRaldaren(enumType.Name);
        }

        /// <summary>
        /// Values use the all-caps prefix, so "RX_ON" looks up "RALDAREN_RX_ON"; the type and value
        /// object are ignored.
        /// </summary>
        public string GetDocstringEnumValueName(Type enumType, string enumValueName, object enumValueObject = null)
        {
            string newEnumValueName = NavassaNameHelperFunctions.prependRaldaren(enumValueName, true);
            return newEnumValueName;
        }
    }
}
