/*
 * Supplies the MATLAB helper populate_default. It makes a .NET array of the named class with the
 * given dimension lengths. It then stores a fresh instance, made by calling feval on the class
 * name, at every index combination.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.HelperFunctions;

namespace DortaTor.Rosetta.Morpheus.HelperFunctions
{
    public class PopulateDefault : IHelperFunction
    {
        public static string _functionName = "populate_default";

        /// <summary>
        /// The ndgrid ranges are built from each entry of varargin, so index combinations cover each
        /// dimension's own length; SetValue takes a System.Int32 array of zero-based
        /// indices.
        /// </summary>
        public static string _function =
@"%% Populate array of default instances
function arr = populate_default(className, varargin)
    % Create the multi-dimensional array
    arr = NET.createArray(className, varargin{:});
    
    % Generate all possible index combinations
    ranges = cellfun(@(n) 0:(n-1), varargin, 'UniformOutput', false);
    [indexSets{1:numel(varargin)}] = ndgrid(ranges{:});
    for i = 2:numel(varargin)
        indexSets{i} = indexSets{i}(:)';
    end
    allIndices = cell2mat(cellfun(@(x) x(:), indexSets, 'UniformOutput', false))';
    
    % Initialize array elements
    for i = 1:size(allIndices, 2)
        indices = allIndices(:, i)';
        indicesArray = NET.convertArray(int32(indices), 'System.Int32');  % Convert to .NET array
        arr.SetValue(feval(className), indicesArray);
    end
end";

        /// <summary>
        /// Example: populate_default('T', 2, 3) creates a 2x3 array and builds six index pairs from
        /// 0:1 and 0:2. It then calls SetValue six times, each with a new result of feval('T').
        /// </summary>
        private static readonly HelperFunctionCodeSnippet _helperFunctionCodeSnippet = new HelperFunctionCodeSnippet(_function, 0);

        public HelperFunctionCodeSnippet Function() => _helperFunctionCodeSnippet;
        public string FunctionName() => _functionName;
    }
}
