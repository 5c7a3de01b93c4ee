/*
 * Declares one string-to-string transform; the GZip compressor applies it to each file's text
 * before encoding.
 */
namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FIlePreprocessors
{
    public interface IFilePreprocessor
    {
        string PreprocessFileContents(string fileContents);
    }
}
