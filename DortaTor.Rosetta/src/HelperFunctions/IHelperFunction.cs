using DortaTor.Rosetta.CodeBuilderTypes;

namespace DortaTor.Rosetta.HelperFunctions
{
    /// <summary>
    /// A function that generated code calls and that is written into the module once.
    /// </summary>
    public interface IHelperFunction
    {
        HelperFunctionCodeSnippet Function();

        string FunctionName();
    }
}
