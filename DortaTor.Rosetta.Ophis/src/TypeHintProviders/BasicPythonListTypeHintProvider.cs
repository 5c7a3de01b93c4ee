using DortaTor.Ophis;
using DortaTor.Ophis.TypeHintProviders;
using System;

namespace DortaTor.Rosetta.Ophis.TypeHintProviders
{
    /// <summary>
    /// A <see cref="PythonListTypeHintProvider"/> that uses builtin-type `list`, because Python3.8 does not yet support generic type hinting.
    /// </summary>
    public class BasicPythonListTypeHintProvider : PythonListTypeHintProvider
    {
        public BasicPythonListTypeHintProvider(DortaTor.Ophis.Ophis ophis) : base(ophis){ }
        /// <summary>
        /// Returns plain "list" with no element type for every list type.
        /// </summary>
        public override string GetListHint(Type type)
        {
            return "list";
        }
    }
}
