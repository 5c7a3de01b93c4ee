/*
 * Declares two methods over one declaration string: one returns a name, the other a sequence of
 * three-string tuples.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface ICEnumParser
    {
        string GetEnumName(string structDeclaration);
        IEnumerable<Tuple<string, string, string>> GetEnumMemberDefaultCommentTriples(string structDeclaration);
    }
   
}
