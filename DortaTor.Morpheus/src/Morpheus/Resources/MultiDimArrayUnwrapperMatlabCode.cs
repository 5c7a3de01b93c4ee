/*
 * Provides the MATLAB source that copies a MATLAB array into a new .NET array element by element,
 * plus a generator for the rank-specific setter that the copy needs.
 */
using System.Linq;

namespace DortaTor.Morpheus.Resources
{
    public static class MultiDimArrayUnwrapperMatlabCode
    {
        public const string FunctionName = "morpheus_GetCSArrayFromMultidimMatrix";
    
        /// <summary>
        /// Builds the setter for a given rank, turning MATLAB's one-based subscripts into
        /// zero-based ones. For a rank of 3 it yields @(cs_array, indexArray, value)
        /// cs_array.Set(indexArray(1) - 1,indexArray(2) - 1,indexArray(3) - 1, value).
        /// </summary>
        public static string GetArraySetterAnonymousFunction(int dimensions)
        {
            var indexRange = Enumerable.Range(1, dimensions);
            return $"@(cs_array, indexArray, value) cs_array.Set({string.Join(",", indexRange.Select(index => $"indexArray({index}) - 1"))}, value)";
        }
    
        // NET.createArray causes crashes when used with typenames coming from unrelated dlls
        // So CS_Type MUST be created and passed in - Use morpheus_DotNetTypeInstantiator
        public static readonly string File = @"function cs_array = morpheus_GetCSArrayFromMultidimMatrix(arr, CS_Type, cs_array_setter, unwrapper)

    arguments
        arr;
        CS_Type string;
        % Cannot use linear indexing so we need explicit func for 
        % assignment to multidimension c# arrays
        cs_array_setter = @(cs_array, indexArray, value) cs_array;
        unwrapper = @(value) value;
    end

    dims = size(arr);
    if dims(1) == 1 && numel(dims) == 2
        dims(1) = [];
    end
    cs_array = NET.createArray(CS_Type,dims);
        
    for linearIndex = 1:numel(arr)
        [subIndices{1:numel(dims)}] = ind2sub(dims, linearIndex);
        currentIndex = cell2mat(subIndices);
        currentValue = unwrapper(arr(linearIndex));

        cs_array_setter(cs_array, currentIndex, currentValue);
    end
end
";
    }
}
