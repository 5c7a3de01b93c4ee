using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    public class TrivialDocsourceToCsEnumNameMapper : IDocsourceToCsEnumTypeNameMapper
    {
        /// <summary>
        /// the identity mapper for enum names taken from a doc source
        /// Just returns what they were given
        /// </summary>
        public string GetCsEnumName(string enumTypeName)
        {
            return enumTypeName;
        }

        public string GetCsEnumValueName(string enumTypeName, string enumValueName)
        {
            // enumTypeName is ignored, so a name that is not a member of the enum is also returned
            // unchanged.
            return enumValueName;
        }
    }
}
