/*
 * Contract for a component that yields a sequence of source file paths, as
 * ArgListSourceFileProvider does from a fixed list.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders
{
    public interface ISourceFileProvider
    {
        IEnumerable<string> GetSourceFiles();
    }
}
