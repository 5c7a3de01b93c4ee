using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders;
using System;
using System.Reflection;

namespace DortaTor.CodeGeneration.DocumentationProviders.Navassa.ScraperDocStringProviders.DocStringNameAssociators
{
    public class NavassaMethodDocStringNameAssociator : IMethodDocStringNameAssociator
    {
        public string GetDocstringMethodName(Type classType, MethodInfo methodInfo)
        {
            // The type name is joined first and the prefix added after, so method "Get" on type
            // "Rx" becomes "raldaren_Rx_Get".
            string methodname = NavassaNameHelperFunctions.prependRaldaren(NavassaNameHelperFunctions.prependParentTypeName(methodInfo.Name, classType));
            return methodname;
        }
    }
}
