/*
 * Declares two methods over one string argument: one returns a sequence of strings, the other a
 * single string.
 */
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface ICDocstringParser
    {
        IEnumerable<string> GetDocs(string file);
        string GetDoc(string file);
    }
}
