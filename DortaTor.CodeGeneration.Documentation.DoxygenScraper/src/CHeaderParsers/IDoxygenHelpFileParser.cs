/*
 * Declares three string-returning operations: a sequence from a file string, a single string from
 * a file string, and a name from a page doc.
 */
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface IDoxygenHelpFileParser
    {
        IEnumerable<string> GetPageDocs(string file);
        string GetBrief(string file);
        string GetRefName(string pageDoc);
    }
}
