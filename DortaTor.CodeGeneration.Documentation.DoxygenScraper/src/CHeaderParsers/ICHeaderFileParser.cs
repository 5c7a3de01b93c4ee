/*
 * Declares four pairs of methods over one string argument, one pair each for enums, structs,
 * methods and extern methods. In each pair, the first method returns declaration strings and the
 * second returns two-string tuples. Implementations decide how declarations are found and how each
 * tuple is ordered.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers
{
    public interface ICHeaderFileParser
    {
        IEnumerable<string> GetEnumDeclarations(string file);
        IEnumerable<Tuple<string, string>> GetDocEnumPairs(string file);
        IEnumerable<string> GetStructDeclarations(string file);
        IEnumerable<Tuple<string, string>> GetDocStructPairs(string file);
        IEnumerable<string> GetMethodDeclarations(string file);
        IEnumerable<Tuple<string, string>> GetDocMethodPairs(string file);
        IEnumerable<string> GetExternMethodDeclaration(string file);
        IEnumerable<Tuple<string, string>> GetDocExternMethodPairs(string file);
    }

}
