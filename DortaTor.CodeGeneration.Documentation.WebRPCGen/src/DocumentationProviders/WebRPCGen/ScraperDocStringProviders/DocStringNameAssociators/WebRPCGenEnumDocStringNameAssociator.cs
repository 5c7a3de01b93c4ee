using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.WebRPCGen;
using System;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.DocumentationProviders.WebRPCGen.ScraperDocStringProviders.DocStringNameAssociators
{
    /// <summary>
    /// Maps between C# name strings and "correct" WebRPCGen type names, e.g. for enum or type
    /// doxygen links.
    /// </summary>
    public class WebRPCGenEnumDocStringNameAssociator : IEnumDocStringNameAssociator
    {
        /// <summary>
        /// Per-instance cache. Entries are never evicted.
        /// </summary>
        private Dictionary<Type, string> CsEnumToDoxygenNameMapping { get; set; } =
            new Dictionary<Type, string>();

        private Dictionary<(Type, string), string> CsEnumValueToDoxygenNameMapping { get; set; } =
            new Dictionary<(Type, string), string>();

        /// <summary>
        /// A null enumType throws from the dictionary lookup.
        /// </summary>
        public string GetDocstringEnumName(Type enumType)
        {
            // Check if we've already got this one.
            if (CsEnumToDoxygenNameMapping.TryGetValue(enumType, out var lowerName))
            {
                return lowerName;
            }

            // Check if we can get the WebRPCGen name directly.
            lowerName = enumType.GetPeithoOriginalName() ?? enumType.Name;
            CsEnumToDoxygenNameMapping[enumType] = lowerName;

            return lowerName;
        }


        /// <summary>
        /// enumValueObject is not used. Lookup is by the type and value name pair only.
        /// </summary>
        public string GetDocstringEnumValueName(Type enumType, string enumValueName, object enumValueObject = null)
        {
            // Check if we've already got this one cached.
            if (CsEnumValueToDoxygenNameMapping.TryGetValue((enumType, enumValueName), out var pwCompatibleName))
            {
                return pwCompatibleName;
            }

            // Check if we can get the WebRPCGen name directly.
            pwCompatibleName = enumType.GetPeithoOriginalName(enumValueName) ?? enumValueName;
            CsEnumValueToDoxygenNameMapping[(enumType, enumValueName)] = pwCompatibleName;

            return pwCompatibleName;
        }
    }
}
