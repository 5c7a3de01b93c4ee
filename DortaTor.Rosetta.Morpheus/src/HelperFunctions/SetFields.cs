using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.HelperFunctions;

namespace DortaTor.Rosetta.Morpheus.HelperFunctions
{
    /// <summary>
    /// Emits a MATLAB function that sets named properties of a wrapper object and returns it, so that a
    /// struct with its field values can be written as one expression: set_fields(obj, 'name', value, ...).
    /// </summary>
    public class SetFields : IHelperFunction
    {
        public static string _functionName = "set_fields";

        public static string _function =
@"function obj = set_fields(obj, varargin)
    for i = 1:2:numel(varargin)
        obj.(varargin{i}) = varargin{i + 1};
    end
end";

        private static readonly HelperFunctionCodeSnippet _helperFunctionCodeSnippet = new HelperFunctionCodeSnippet(_function, 0);

        public HelperFunctionCodeSnippet Function() => _helperFunctionCodeSnippet;
        public string FunctionName() => _functionName;
    }
}
