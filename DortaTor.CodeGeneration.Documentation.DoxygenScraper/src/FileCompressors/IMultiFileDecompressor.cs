/*
 * Declares reading records back from a binary file, either as in-memory streams or as strings,
 * each paired with a name string.
 */
using System.Collections.Generic;
using System.IO;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FileCompressors
{
    public interface IMultiFileDecompressor
    {
        IEnumerable<(MemoryStream, string)>
            ReadMultipleFilesFromBinaryAsStreams(string binaryFilePath);

        IEnumerable<(string, string)> ReadMultipleFilesFromBinaryAsStrings(string binaryFilePath);
    }
}
