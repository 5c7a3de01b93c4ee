/*
 * Declares three methods over one method declaration string: one returns a name, one returns
 * parameter strings, and one returns two-string parameter tuples.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface ICMethodParser
    {
        string GetMethodName(string methodDeclaration);
        IEnumerable<string> GetMethodParameters(string methodDeclaration);
        IEnumerable<Tuple<string, string>> GetMethodParameterPairs(string methodDeclaration);
    }
   
}
