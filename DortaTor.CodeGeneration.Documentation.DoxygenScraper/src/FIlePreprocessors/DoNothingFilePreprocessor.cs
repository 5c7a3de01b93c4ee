/*
 * Returns the contents unchanged; the GZip compressor uses it when no preprocessor is supplied.
 */
namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FIlePreprocessors
{
    public class DoNothingFilePreprocessor : IFilePreprocessor
    {
        public string PreprocessFileContents(string fileContents)
        {
            return fileContents;
        }
    }
}
