/*
 * Serializable parse record for a function, adding a link to the parse record it belongs to; the
 * link is left null unless a parent is passed.
 */
using System;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ParseTypes
{
    [Serializable]
    public class FunctionParseType<T> : ParseType<T>
    {
        public ParseType<T> Parent;

        public FunctionParseType(string nameFromCs = null, string nameFromDocsource = null, T data = default(T), ParseType<T> parent = null) :
                            base(nameFromCs, nameFromDocsource, data)
        {
            this.Parent = parent;
        }
    }
}
