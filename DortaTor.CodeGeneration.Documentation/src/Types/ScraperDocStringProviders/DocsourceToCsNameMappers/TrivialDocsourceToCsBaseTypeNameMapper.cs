namespace DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    /// <summary>
    /// A base type name map that just returns its input string with no trims or conversions
    /// </summary>
    public class TrivialDocsourceToCsBaseTypeNameMapper : IDocsourceToCsBasicTypeNameMapper
    {
        public string GetCsTypeName(string typeString, out bool foundName)
        {
            // Always false, so callers never return early and always go on to their own type
            // resolution.
            foundName = false;
            return typeString;
        }

        public string GetCsTypeName(string typeString)
        {
            return typeString;
        }
    }
}
