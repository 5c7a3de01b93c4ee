/*
 * Serializable parse records for a struct and its members, built like the enum records: each
 * carries both names and a T payload, and the struct owns a member list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.ParseTypes
{
    [Serializable]
    public class StructParseType<T> : ParseType<T>
    {
        public List<StructMemberParseType<T>> Members { get; set; } = new List<StructMemberParseType<T>>();

        public StructParseType(string nameFromCs = null, string nameFromDocsource = null, T data = default(T),
                            IEnumerable<StructMemberParseType<T>> structMembers = null) :
                            base(nameFromCs, nameFromDocsource, data)
        {
            // ToList builds a new list; when no members are given, the property keeps its empty
            // list, so Members is not null after construction.
            if (structMembers != null)
            {
                this.Members = structMembers.ToList();
            }
        }
    }

    [Serializable]
    public class StructMemberParseType<T> : ParseType<T>
    {
        public StructMemberParseType(string nameFromCs = null, string nameFromDocsource = null, T data = default(T)) :
                            base(nameFromCs, nameFromDocsource, data)
        {
        }
    }
}
