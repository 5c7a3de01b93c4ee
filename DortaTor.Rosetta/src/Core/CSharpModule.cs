using DortaTor.Rosetta.CodeBuilderTypes;

namespace DortaTor.Rosetta.Core
{
    /// <summary>
    /// A C# source file (.cs), or with another extension the project file (.csproj) of the sample code.
    /// </summary>
    public class CSharpModule : CodeModule
    {
        public CSharpModule(string name, ProcedureCallCodeBuilder builder, string extension = "cs")
            : base(name, extension, builder)
        {
        }
    }
}
