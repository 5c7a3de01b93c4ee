/*
 * Packs several text files into one GZip stream as back-to-back records, then reads them back.
 * Each record holds an Int32 name length, a BinaryWriter length-prefixed name, an Int32 byte count
 * and the UTF-8 bytes. For example, "a.h" containing "xy" takes 4+1+3+4+2 = 14 bytes before
 * compression. Reading decompresses the whole archive into memory and loops over records until the
 * end. The string reader decodes each stream as UTF-8 to match the writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FIlePreprocessors;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FileCompressors
{
    public class GZipMultiFileCompressorDecompressor : IMultiFileCompressorDecompressor
    {
        public IFilePreprocessor FilePreprocessor { get; set; }

        public GZipMultiFileCompressorDecompressor(IFilePreprocessor preprocessor = null)
        {
            // A null argument becomes the pass-through preprocessor. The setter can still store
            // null later, and the check below then skips preprocessing.
            FilePreprocessor = preprocessor ?? new DoNothingFilePreprocessor();
        }

        public void CompressFilesToBinary(string binaryFilePath, IEnumerable<string> filePaths)
        {
            // FileMode.Create replaces an existing archive. The GZip footer is only written when
            // compStrm is disposed, which happens as the using blocks unwind.
            using (var strm = new FileStream(binaryFilePath, FileMode.Create))
            using (var compStrm = new GZipStream(strm, CompressionMode.Compress))
            using (var writer = new BinaryWriter(compStrm))
            {
                foreach (var file in filePaths)
                {
                    // Only the file name is stored, so two inputs with the same name in different
                    // directories produce two records with the same name, and both are read back.
                    var name = Path.GetFileName(file);
                    var contents = File.ReadAllText(file);
                    if (FilePreprocessor != null)
                        contents = FilePreprocessor.PreprocessFileContents(contents);

                    var contentBytes = Encoding.UTF8.GetBytes(contents);

                    // This count is in UTF-16 characters. The reader reads it, but the name is
                    // read through its own length prefix.
                    writer.Write(name.Length);
                    writer.Write(name);
                    // The count is in bytes, not characters; for example "é" is one character but
                    // two UTF-8 bytes.
                    writer.Write(contentBytes.Length);
                    writer.Write(contentBytes);
                }
            }
        }


        public IEnumerable<(MemoryStream, string)> ReadMultipleFilesFromBinaryAsStreams(
            string binaryFilePath)
        {
            // Nothing runs until enumeration starts, and the archive file stays open until
            // enumeration ends or the enumerator is disposed.
            using (var strm = new FileStream(binaryFilePath, FileMode.Open, FileAccess.Read))
            using (var compStrm = new GZipStream(strm, CompressionMode.Decompress))
            using (var memStrm = new MemoryStream())
            {
                // Decompress everything
                compStrm.CopyTo(memStrm);
                memStrm.Seek(0, SeekOrigin.Begin);

                // leaveOpen keeps memStrm alive after the reader is disposed; the outer using
                // disposes it.
                using (var reader = new BinaryReader(memStrm, Encoding.UTF8, true))
                {
                    // A truncated record makes ReadInt32 or ReadString throw EndOfStreamException,
                    // while ReadBytes returns fewer bytes than requested.
                    while (reader.BaseStream.Position != reader.BaseStream.Length)
                    {
                        // Read name
                        var nameSize = reader.ReadInt32();
                        // ReadString reads the length prefix that BinaryWriter.Write(string) adds,
                        // whatever its size, and then the name itself.
                        var name = reader.ReadString();

                        // Read contents
                        var contentsSize = reader.ReadInt32();
                        // Each record gets its own stream, positioned at its start, which the
                        // caller owns.
                        var contentsStream = new MemoryStream(reader.ReadBytes(contentsSize));

                        // Return
                        yield return (contentsStream, name);
                    }
                }
            }
        }

        /// <summary>
        /// Each stream is read fully and then disposed along with its StreamReader, so the strings
        /// are the only output left.
        /// </summary>
        public IEnumerable<(string, string)> ReadMultipleFilesFromBinaryAsStrings(string binaryFilePath)
        {
            var filesAndNameStreams = ReadMultipleFilesFromBinaryAsStreams(binaryFilePath);
            foreach (var (contentsStream, name) in filesAndNameStreams)
                using (var reader = new StreamReader(contentsStream, Encoding.UTF8))
                {
                    yield return (reader.ReadToEnd(), name);
                }
        }
    }
}
