using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.WebRPCGen;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.DocumentationProviders.WebRPCGen.ScraperDocStringProviders.DocStringNameAssociators
{
    /// <summary>
    /// Maps between C# name strings and "correct" WebRPCGen type names, e.g. for enum or type
    /// doxygen links.
    /// </summary>
    public class WebRPCGenMethodDocStringNameAssociator : IMethodDocStringNameAssociator
    {
        /// <summary>
        /// Keyed by MethodInfo, so overloads are cached separately.
        /// </summary>
        private Dictionary<MethodInfo, string> AllMethodsCsToDoxygenNameMapping { get; set; } =
            new Dictionary<MethodInfo, string>();

        /// <summary>
        /// classType is not used. The name depends only on the method.
        /// </summary>
        public string GetDocstringMethodName(Type classType, MethodInfo methodInfo)
        {
            // Check if we've already got this one.
            if (AllMethodsCsToDoxygenNameMapping.TryGetValue(methodInfo, out var name))
            {
                return name;
            }

            // Check if we can get the WebRPCGen name directly.
            name = methodInfo.GetPeithoOriginalName() ?? methodInfo.Name;

            AllMethodsCsToDoxygenNameMapping[methodInfo] = name;

            return name;
        }
    }
}
