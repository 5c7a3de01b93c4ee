/*
 * Collects source file paths by walking each starting directory recursively. It keeps files
 * accepted by ShouldScrapeFile, descends only into folders accepted by ShouldScrapeFolder, then
 * lets OrderFiles reorder the collected list once, inside the constructor. By default .h files are
 * kept, private and internal folders are skipped, and the found order stays; subclasses override
 * these virtual hooks.
 */
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.SourceFileProviders;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.SourceFileProviders
{
    public class RecursiveDirectoryWalkSourceFileProvider : ISourceFileProvider
    {
        private List<string> sourceFilePaths;
        public IEnumerable<string> SourceFilePaths {
            get {
                return sourceFilePaths;
            }
            private set {
                sourceFilePaths = new List<string>(value);
            }
        }

        /// <summary>
        /// OrderFiles is a virtual call made from the constructor, so an override runs before the
        /// subclass constructor body and may rely only on SourceFilePaths, which is already filled
        /// at that point.
        /// </summary>
        public RecursiveDirectoryWalkSourceFileProvider(params string[] startingDirectoryPaths)
        {
            sourceFilePaths = new List<string>();
            foreach (var startingDirectory in startingDirectoryPaths)
            {
                WalkDirectory(startingDirectory);
            }
            sourceFilePaths = OrderFiles().ToList();
        }

        /// <summary>
        /// Depth-first: a directory's own files are added before any of its subdirectories are
        /// entered.
        /// </summary>
        private void WalkDirectory(string dirPath)
        {
            foreach (var filePath in Directory.GetFiles(dirPath))
            {
                if (ShouldScrapeFile(filePath))
                {
                    sourceFilePaths.Add(filePath);
                }
            }

            foreach (var dir in Directory.GetDirectories(dirPath))
            {
                if (ShouldScrapeFolder(dir))
                {
                    WalkDirectory(dir);
                }
            }
        }

        public virtual bool ShouldScrapeFolder(string folderPath)
        {
            // Names are compared in lower case, so Private and INTERNAL folders are skipped too.
            var fileName = Path.GetFileName(folderPath).ToLower();
            return fileName != "private" && fileName != "internal";
        }


        public virtual bool ShouldScrapeFile(string filePath)
        {
            return Path.GetExtension(filePath).ToLower() == ".h";
        }

        public virtual IEnumerable<string> OrderFiles()
        {
            return SourceFilePaths;
        }

        public IEnumerable<string> GetSourceFiles()
        {
            return SourceFilePaths;
        }
    }
}
