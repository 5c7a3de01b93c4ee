/*
 * Identity method-name mapping: GetCsMethodName ignores the header name and returns the method
 * name unchanged.
 */
namespace DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    public class TrivialDocsourceToCsMethodNameMapper : IDocsourceToCsMethodNameMapper
    {
        public string GetCsMethodName(string headerName, string methodName)
        {
            return methodName;
        }
    }
}
