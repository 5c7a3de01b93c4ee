/*
 * Holds the MATLAB source that converts a .NET array of any rank into a MATLAB matrix.
 */
namespace DortaTor.Morpheus.Resources
{
    public static class MultiDimArrayWrapperMatlabCode
    {
        public const string FunctionName = "morpheus_GetMatrixFromMultidimCsArray";
        /// <summary>
        /// The sizes come from Rank and GetLength, and initialMatrix builds the starting matrix.
        /// iterateArray then recurses one dimension per level, reading with zero-based GetValue and
        /// writing with one-based subscripts. For a 2-by-3 array it visits (1,1), (1,2), (1,3),
        /// (2,1) and so on, passing each value through wrapper.
        /// </summary>
        public static readonly string File = @"function matrix = morpheus_GetMatrixFromMultidimCsArray(CS_array, initialMatrix, wrapper)
    arguments (Input)
        CS_array;
        initialMatrix = @ (dims) value;
        wrapper = @(value) value;
    end

    dims = zeros(1, CS_array.Rank);
    for i = 0:CS_array.Rank - 1
        dims(i + 1) = CS_array.GetLength(i); % get the length of each dimension
    end

    matrix = initialMatrix(dims); % unique null Matrix initialization depends on value type
    matrix = iterateArray(matrix, CS_array, [], wrapper, dims, 1); % Call the recursive function
end

function matrix = iterateArray(matrix, CS_array, indices, wrapper, dims, current_dim)
    for i = 1:dims(current_dim)
        new_indices = [indices i]; % Append the current index to the existing indices
        if current_dim == length(dims)

            indexCell = num2cell(new_indices);
            value = CS_array.GetValue(new_indices - 1); 
            matrix(indexCell{:}) = wrapper(value);

        else
            % Recursively call the function for the next dimension
            matrix = iterateArray(matrix, CS_array, new_indices, wrapper, dims, current_dim + 1);
        end
    end
end

";
    }
}
