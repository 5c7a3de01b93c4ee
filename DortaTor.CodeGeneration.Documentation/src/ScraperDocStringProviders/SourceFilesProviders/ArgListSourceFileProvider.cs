/*
 * Supplies source file paths from a list given at construction or assigned later through
 * SourceFilePaths. GetSourceFiles returns that same sequence object, so changes to the underlying
 * list are visible to callers.
 */
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders
{
    public class ArgListSourceFileProvider : ISourceFileProvider
    {
        public IEnumerable<string> SourceFilePaths { get; set; }
        public ArgListSourceFileProvider(IEnumerable<string> sourceFilePaths)
        {
            SourceFilePaths = sourceFilePaths;
        }

        /// <summary>
        /// The params overload lets paths be listed inline, and it stores the array itself.
        /// </summary>
        public ArgListSourceFileProvider(params string[] sourceFilePaths)
        {
            SourceFilePaths = sourceFilePaths;
        }

        /// <summary>
        /// Starts with an empty list, so GetSourceFiles yields nothing rather than null until the
        /// property is reassigned.
        /// </summary>
        public ArgListSourceFileProvider()
        {
            SourceFilePaths = new List<string>();
        }
        public IEnumerable<string> GetSourceFiles()
        {
            return SourceFilePaths;
        }

    }
}
