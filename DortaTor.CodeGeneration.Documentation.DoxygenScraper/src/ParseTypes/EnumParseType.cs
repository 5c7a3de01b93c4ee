/*
 * Serializable parse records for an enum and its members, each pairing a C# name, a Doxygen-source
 * name and a payload of type T taken from ParseType.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ParseTypes
{
    [Serializable]
    public class EnumParseType<T> : ParseType<T>
    {
        public List<EnumMemberParseType<T>> Members { get; set; } = new List<EnumMemberParseType<T>>();

        public EnumParseType(string nameFromCs = null, string nameFromDocsource = null, T data = default(T),
                            IEnumerable<EnumMemberParseType<T>> members = null) :
                            base(nameFromCs, nameFromDocsource, data)
        {
            if (members != null)
            {
                // ToList builds a new list from the supplied members; with null, the empty default
                // list stays, so Members is never null after construction.
                this.Members = members.ToList();
            }
        }
    }

    [Serializable]
    public class EnumMemberParseType<T> : ParseType<T>
    {
        public EnumMemberParseType(string nameFromCs = null, string nameFromDocsource = null, T data = default(T)) :
                            base(nameFromCs, nameFromDocsource, data)
        {
        }
    }
}
