/*
 * Declares a single translation from one type string to another string.
 */
namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface INameTranslator
    {
        string TranslateTypeString(string typeString);
    }
}
