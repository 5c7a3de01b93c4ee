/*
 * Base serializable parse record holding a C#-side name, a documentation-source name and a payload
 * of type T; each argument is optional.
 */
using System;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ParseTypes
{
    [Serializable]
    public class ParseType<T>
    {
        public string NameFromCs { get; set; }
        public string NameFromDocsource { get; set; }
        public T Data { get; set; }

        public ParseType(string nameFromCs = null, string nameFromDocsource = null, T data = default(T))
        {
            this.NameFromCs = nameFromCs;
            this.NameFromDocsource = nameFromDocsource;
            this.Data = data;
        }
    }
}
