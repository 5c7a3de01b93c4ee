/*
 * Copies a .NET multidimensional array into a MATLAB cell array of the same shape. The entry
 * function reads Rank and each GetLength to size the cell array. iterateArray then recurses one
 * dimension per level, building up the index list. It reads each element with GetValue at the
 * zero-based form of the one-based MATLAB indices.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.HelperFunctions;

namespace DortaTor.Rosetta.Morpheus.HelperFunctions
{
    public class MultiDimCsArrayToMatlabCellArray : IHelperFunction
    {
        private static readonly string _functionName = "CsArrayToMatlabCellArray";

        /// <summary>
        /// Example: a 2x3 source fills cells (1,1) through (2,3) from GetValue at [0 0] through [1
        /// 2]. A dimension of length 0 yields a cell array with no elements and no GetValue calls.
        /// </summary>
        private static readonly string _function =
@"function outCellArray = CsArrayToMatlabCellArray(CS_array)
    arguments (Input)
        CS_array;
    end

    dims = zeros(1, CS_array.Rank);
    for i = 0:CS_array.Rank - 1
        dims(i + 1) = CS_array.GetLength(i); % get the length of each dimension
    end
    outCellArray = iterateArray(cell(dims), CS_array, [], dims, 1); % Call the recursive function
end

function outCellArray = iterateArray(outCellArray, CS_array, indices,  dims, current_dim)
    for i = 1:dims(current_dim)
        new_indices = [indices i]; % Append the current index to the existing indices
        if current_dim == length(dims)

            indexCell = num2cell(new_indices);
            outCellArray{indexCell{:}} = CS_array.GetValue(new_indices - 1); 
        else
            % Recursively call the function for the next dimension
            outCellArray = iterateArray(outCellArray, CS_array, new_indices, dims, current_dim + 1);
        end
    end
end";

        private static readonly HelperFunctionCodeSnippet _helperFunctionCodeSnippet = new HelperFunctionCodeSnippet(_function, 0);

        public HelperFunctionCodeSnippet Function() => _helperFunctionCodeSnippet;
        public string FunctionName() => _functionName;
    }
}
