/*
 * Collects header file paths by walking each starting directory depth-first in the constructor, so
 * the list is fixed once the provider exists. A file is kept when ShouldScrapeFile accepts it, and
 * a subdirectory is entered when ShouldScrapeFolder accepts it. The collected list then passes
 * through OrderFiles, and GetSourceFiles returns the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ScraperDocStringProviders.SourceFilesProviders
{
    public class RecursiveDirectoryWalkSourceFileProvider : ISourceFileProvider
    {
        public IEnumerable<string> SourceFilePaths
        {
            get => this.sourceFilePaths;
            // The private setter copies the given sequence into a new list.
            private set => this.sourceFilePaths = new List<string>(value);
        }

        private List<string> sourceFilePaths;

        /// <summary>
        /// Starting directories are walked without the folder filter; only their subfolders are
        /// tested. OrderFiles is virtual and called here, so an override runs before a derived
        /// constructor's body. A missing starting directory makes Directory.GetFiles throw.
        /// </summary>
        public RecursiveDirectoryWalkSourceFileProvider(params string[] startingDirectoryPaths)
        {
            this.sourceFilePaths = new List<string>();
            foreach (var sourceFilePath in startingDirectoryPaths)
            {
                this.WalkDirectory(sourceFilePath);
            }
            this.sourceFilePaths = this.OrderFiles().ToList();
        }

        private void WalkDirectory(string dirPath)
        {
            var files = Directory.GetFiles(dirPath);
            foreach (var file in files)
            {
                if (this.ShouldScrapeFile(file))
                {
                    this.sourceFilePaths.Add(file);
                }
            }

            var dirs = Directory.GetDirectories(dirPath);
            foreach (var dir in dirs)
            {
                if (this.ShouldScrapeFolder(dir))
                {
                    this.WalkDirectory(dir);
                }
            }
        }

        /// <summary>
        /// Skips any folder named private or internal, compared case-insensitively, at every depth
        /// below a starting directory.
        /// </summary>
        public virtual bool ShouldScrapeFolder(string folderPath)
        {
            var dirName = Path.GetFileName(folderPath).ToLower();
            if (dirName == "private" || dirName == "internal")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only the .h extension, in any letter case.
        /// </summary>
        public virtual bool ShouldScrapeFile(string filePath)
        {
            var ext = Path.GetExtension(filePath).ToLower();
            if (ext == ".h")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The default keeps walk order: a directory's own files come first, then each accepted
        /// subdirectory's tree in turn.
        /// </summary>
        public virtual IEnumerable<string> OrderFiles()
        {
            return this.SourceFilePaths;
        }

        public IEnumerable<string> GetSourceFiles()
        {
            return this.SourceFilePaths;
        }
    }
}
