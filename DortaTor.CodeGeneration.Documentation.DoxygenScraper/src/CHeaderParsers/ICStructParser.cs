/*
 * Declares two methods over one declaration string: one returns a struct name, the other a
 * sequence of three-string tuples.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface ICStructParser
    {
        string GetStructName(string structDeclaration);
        IEnumerable<Tuple<string, string, string>> GetStructMemberDefinitionCommentTriples(string structDeclaration);
    }
   
}
