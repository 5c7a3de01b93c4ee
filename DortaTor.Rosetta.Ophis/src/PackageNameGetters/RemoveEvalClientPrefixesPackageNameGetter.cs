using DortaTor.Ophis.PackageNameGetters;
using System.Collections.Generic;

namespace DortaTor.Rosetta.Ophis.PackageNameGetters
{
    /// <summary>
    /// A <see cref="BaseRemovePrefixesPackageNameGetter"/> that has the basic replacements to unify products by removing common EvalClient patterns 
    /// </summary>
    public class RemoveEvalClientPrefixesPackageNameGetter : BaseRemovePrefixesPackageNameGetter
    {
        private static readonly HashSet<string> _prefixesToRemove = new HashSet<string> { "dortator", "evalclient", "device" };
        private static readonly HashSet<string> _prefixSubstringsToRemove = new HashSet<string> { "types" };
        private static readonly string _postfix = "_types";

        /// <summary>
        /// Example: "DortaTor.EvalClient.AD9152Types" drops the first two segments, strips "types"
        /// from the last, and ends up as a snake-cased "ad9152" followed by "_types".
        /// </summary>
        public RemoveEvalClientPrefixesPackageNameGetter() : base(_prefixesToRemove, prefixSubstringsToRemove: _prefixSubstringsToRemove, postfix: _postfix) { }
    }
}
