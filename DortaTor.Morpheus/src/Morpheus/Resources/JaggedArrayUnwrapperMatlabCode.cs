/*
 * Holds, as constant text, a MATLAB function that turns a nested cell array into a .NET jagged
 * array. It finds the depth by following first elements down to a non-cell, builds one .NET array
 * per level, and applies the unwrapper to the leaves. An inconsistent depth raises an InvalidShape
 * error.
 */
namespace DortaTor.Morpheus.Resources
{
    public static class JaggedArrayUnwrapperMatlabCode
    {
        /// <summary>
        /// Matches the function name declared inside File.
        /// </summary>
        public const string FunctionName = "morpheus_GetCSArrayFromJaggedCells";
        /// <summary>
        /// Example: {{1,2},{3}} with "System.Double" has depth 2, so the outer array is a
        /// System.Double[] array of size 2 and each inner one is a System.Double array.
        /// </summary>
        public const string File = @"function cs_array = morpheus_GetCSArrayFromJaggedCells(arr, CS_Type, unwrapper)

    arguments
        arr cell;
        CS_Type string;
        unwrapper = @(value) value;
    end

    depth = 0;
    arr_val = arr;
    while iscell(arr_val)
        arr_val = arr_val{1};
        depth = depth + 1;
    end
    cs_array = recursiveBuildArray(arr, CS_Type, unwrapper, depth);
end

function cs_array = recursiveBuildArray(arr, CS_Type, unwrapper, remaining_levels)

    if iscell(arr) && remaining_levels > 0
        arr_size = numel(arr);
        
        CS_array_type =  CS_Type;

        for i = 1:remaining_levels - 1
            CS_array_type = CS_array_type + '[]';
        end

        cs_array = NET.createArray(CS_array_type, arr_size);

        for i = 1:arr_size 
            cs_array(i) = recursiveBuildArray(arr{i}, CS_Type, unwrapper, remaining_levels - 1);
        end

    elseif ~iscell(arr) && remaining_levels == 0

        % do any matlab -> C# value unwrapping here
        cs_array = unwrapper(arr);
    else

        ME = MException(""UnwrapNestedArrays:InvalidShape"", ""Inconsistent depth in jagged cell array."");
        throw(ME);
    end
end
";
    }
}
