using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.Ophis
{
    /// <summary>
    /// A Python module (.py) of sample code.
    /// </summary>
    public class PythonModule : CodeModule
    {
        public PythonModule(string name, ProcedureCallCodeBuilder builder)
            : base(name, "py", builder)
        {
        }
    }
}
