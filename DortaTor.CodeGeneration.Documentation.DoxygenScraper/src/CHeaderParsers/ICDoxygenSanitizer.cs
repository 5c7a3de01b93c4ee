/*
 * Declares two string-to-string methods, each taking a parameter named filename.
 */
namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface ICDoxygenSanitizer
    {
        string SanitizeFileString(string filename);
        string PostProcessDocstring(string filename);
    }
}
