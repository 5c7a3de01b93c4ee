using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    /// <summary>
    /// the identity mapper for class and member names taken from a doc source
    /// Just returns what they were given
    /// </summary>
    public class TrivialDocsourceToCsClassNameMapper : IDocsourceToCsClassTypeNameMapper
    {
        /// <summary>
        /// classType is ignored; the member name comes back unchanged.
        /// </summary>
        public string GetCsClassMemberName(string classType, string classMemberName)
        {
            return classMemberName;
        }

        public string GetCsClassName(string classType)
        {
            return classType;
        }
    }
}
