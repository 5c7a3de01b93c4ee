/*
 * Maps Doxygen class names to C# names by stripping a leading "raldaren_" or "RALDAREN_" prefix,
 * so "raldaren_Rx" becomes "Rx"; member names pass through unchanged.
 */
using DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers;

namespace DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    public class NavassaDocsourceToCsClassNameMapper : IDocsourceToCsClassTypeNameMapper
    {
        /// <summary>
        /// classType is unused, and the member name is returned as given.
        /// </summary>
        public string GetCsClassMemberName(string classType, string classMemberName)
        {
            return classMemberName;
        }

        public string GetCsClassName(string classType)
        {
            classType = NavassaNameHelperFunctions.removeRaldaren(classType);
            return classType;
        }
    }
}
