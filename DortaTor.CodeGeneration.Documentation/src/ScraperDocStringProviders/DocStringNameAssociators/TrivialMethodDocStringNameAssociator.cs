/*
 * Maps a method to its bare reflected name without the class, so overloads of one method share the
 * same docstring name.
 */
using System;

namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators
{
    public class TrivialMethodDocStringNameAssociator : IMethodDocStringNameAssociator
    {
        public string GetDocstringMethodName(System.Type classType, System.Reflection.MethodInfo methodInfo)
        {
            return methodInfo.Name;
        }
    }
}
