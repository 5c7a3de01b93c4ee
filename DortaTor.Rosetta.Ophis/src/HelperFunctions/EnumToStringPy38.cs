/*
 * Supplies the Python helper enum_value_to_string; its code snippet and name are static, so every
 * instance hands out the same objects.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.HelperFunctions;

namespace DortaTor.Rosetta.Ophis.HelperFunctions
{
    class EnumToStringPy38 : IHelperFunction
    {
        /// <summary>
        /// The Python body calls ToString on the enum and replaces each ", " with "|", so a flags
        /// value that prints as "A, B" becomes "A|B".
        /// </summary>
        private static readonly string _function =
@"def enum_value_to_string(pythonnet_enum) -> str :
    return pythonnet_enum.ToString().replace("", "", ""|"")
";
        private static readonly string _functionName = "enum_value_to_string";
        private static readonly HelperFunctionCodeSnippet _helperFunctionCodeSnippet = new HelperFunctionCodeSnippet(_function);

        public HelperFunctionCodeSnippet Function()
        {
            return _helperFunctionCodeSnippet;
        }

        public string FunctionName()
        {
            return _functionName;
        }
    }
}
