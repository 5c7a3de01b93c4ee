/*
 * Strips a leading "raldaren_" or "RALDAREN_" from both enum type names and enum value names,
 * which undoes the prefixes NavassaEnumDocStringNameAssociator adds.
 */
using DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers;

namespace DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    public class NavassaDocsourceToCsEnumNameMapper : IDocsourceToCsEnumTypeNameMapper
    {
        public string GetCsEnumName(string enumTypeName)
        {
            enumTypeName = NavassaNameHelperFunctions.removeRaldaren(enumTypeName);
            return enumTypeName;
        }

        /// <summary>
        /// enumTypeName is unused here; "RALDAREN_RX_ON" maps to "RX_ON".
        /// </summary>
        public string GetCsEnumValueName(string enumTypeName, string enumValueName)
        {
            enumValueName = NavassaNameHelperFunctions.removeRaldaren(enumValueName);
            return enumValueName;
        }
    }
}
