/*
 * Declares writing a set of files, given by path, into one binary file.
 */
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FileCompressors
{
    public interface IMultiFileCompressor
    {
        void CompressFilesToBinary(string binaryFilePath, IEnumerable<string> filePaths);
    }
}
