/*
 * Holds two MATLAB helper functions, as verbatim source text, that render arrays of any rank as
 * nested bracketed text: one for primitive arrays and one for cell arrays. Each recurses through
 * the leading dimensions, indenting one tab per level, and prints the last dimension as a
 * comma-separated row. Every class exposes its source as a cached HelperFunctionCodeSnippet and
 * its name through the IHelperFunction members.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.HelperFunctions;

namespace DortaTor.Rosetta.Morpheus.HelperFunctions
{
    /// <summary>
    /// Example: a 2x2x3 array recurses at dim 1 and prints rows at dim 2, giving two outer blocks
    /// that each hold two rows of three values. A vector, which size reports as 1xN, prints as a
    /// single row.
    /// </summary>
    public class PrettyPrintMultiMatlabArray : IHelperFunction
    {
        /// <summary>
        /// Must stay equal to the name declared on the first line of _function, because
        /// FunctionName returns this value as the helper's name.
        /// </summary>
        public static string _functionName = "prettyPrintPrimitiveMatrix";

        /// <summary>
        /// Recursion walks every dimension but the last, which is fixed to ':' so each leaf prints
        /// one whole row. Since size() returns at least two dimensions, a 2x3 matrix prints two
        /// rows of three values. The '+' joins rely on resultStr starting as a string, which makes
        /// the char literals concatenate rather than add numerically. unwrapToString defaults to
        /// identity, and each value it returns is converted with string() before joining.
        /// </summary>
        public static string _function =
@"function resultStr = prettyPrintPrimitiveMatrix(array, unwrapToString)

    arguments
        array;
        unwrapToString = @(value)value;
    end

    % Initialize the result string
    resultStr = """";

    % Get the size of the array
    arraySize = size(array);
    
    % Create a cell array to hold the indices, with the last index set to ':'
    indices = cell(1, numel(arraySize));
    indices{end} = ':';
    
    % Create a nested loop for each dimension except the last, using recursion
    resultStr = '[\n' + primitiveMatrixPrettyPrintHelper(array, indices, 1, unwrapToString, resultStr) + ']';
end

function resultStr = primitiveMatrixPrettyPrintHelper(array, indices, dim, unwrapToString, resultStr)

    if dim == numel(indices) - 1
        % If we are at the second to last dimension, print the sub-arrays
        for i = 1:size(array, dim)
            indices{dim} = i;
            subArray = array(indices{:});
            subArray1D = reshape(subArray, 1, []);

            resultStr = resultStr + repmat('\t',1,dim);

            % do unwrapping here

            % Apply unwrapToString to each element
            valuesStr = arrayfun(unwrapToString, subArray1D, 'UniformOutput', false);
            resultStr = resultStr + sprintf('[%s ]', strjoin(cellstr(string(valuesStr)), ', '));

            if i < size(array,dim)
                resultStr = resultStr + ',';
            end

            resultStr = resultStr + '\n';

        end
    else

        % Otherwise, continue the recursion
        for i = 1:size(array, dim)
            indices{dim} = i;
            resultStr = resultStr + repmat('\t',1,dim);
            resultStr = resultStr + '[\n';
            resultStr = primitiveMatrixPrettyPrintHelper(array, indices, dim + 1, unwrapToString, resultStr);
            resultStr = resultStr + repmat('\t',1,dim);

            resultStr = resultStr + ']';
            if i < size(array,dim)
                resultStr = resultStr + ',';
            end
            resultStr = resultStr + '\n';
        end
    end
end";

        /// <summary>
        /// Built once and shared by every instance. In the verbatim source a doubled quote becomes
        /// one, so resultStr starts as the MATLAB empty string. The single-quoted '\n' and '\t'
        /// stay as backslash pairs in the text.
        /// </summary>
        private static readonly HelperFunctionCodeSnippet _helperFunctionCodeSnippet = new HelperFunctionCodeSnippet(_function, 0);

        public HelperFunctionCodeSnippet Function() => _helperFunctionCodeSnippet;
        public string FunctionName() => _functionName;
    }

    /// <summary>
    /// Uses the same layout as the primitive printer, but converts every cell one by one. A cell
    /// whose content has size exactly 0x0 prints NULL, and any other content goes through
    /// unwrapToString. That result is joined directly, without string(), so it has to be text.
    /// </summary>
    public class PrettyPrintMultiMatlabCellArray : IHelperFunction
    {
        private static readonly string _functionName = "prettyPrintCellArray";

        /// <summary>
        /// Example: a 1x2 cell {'a', []} reaches the leaf branch at dim 1 and yields [\n\t[a, NULL
        /// ]\n], with the escapes kept as literal pairs.
        /// </summary>
        private static readonly string _function =
@"function resultStr = prettyPrintCellArray(array, unwrapToString)

    arguments
        array;
        unwrapToString = @(value)value;
    end

    % Initialize the result string
    resultStr = """";

    % Get the size of the array
    arraySize = size(array);
    
    % Create a cell array to hold the indices, with the last index set to ':'
    indices = cell(1, numel(arraySize));
    indices{end} = ':';
    
    % Create a nested loop for each dimension except the last, using recursion
    resultStr = '[\n' + cellPrettyPrintHelper(array, indices, 1, unwrapToString, resultStr) + ']';
end

function resultStr = cellPrettyPrintHelper(array, indices, dim, unwrapToString, resultStr)

    if dim == numel(indices) - 1
        % If we are at the second to last dimension, print the sub-arrays
        for i = 1:size(array, dim)
            indices{dim} = i;
        
            subArray = array(indices{:});

            subArray1D = reshape(subArray, 1, []);
            resultStr = resultStr + repmat('\t', 1, dim);

            valuesStr = cell(1, numel(subArray1D));
            % Iterate over the 1D cell array
            for idx = 1:numel(subArray1D)
                currentVal = subArray1D{idx};

                if ~isequal(size(currentVal), [0 0]) 
                    valuesStr{idx} = unwrapToString(currentVal);
                else
                    valuesStr{idx} = 'NULL';  
                end
            end

            resultStr = resultStr + sprintf('[%s ]', strjoin(cellstr(valuesStr), ', '));

            if i < size(array, dim)
                resultStr = resultStr + ',';
            end
            resultStr = resultStr + '\n';
        end
    else
        % Otherwise, continue the recursion
        for i = 1:size(array, dim)
            indices{dim} = i;
            resultStr = resultStr + repmat('\t', 1, dim);
            resultStr = resultStr + '[\n';
            resultStr = cellPrettyPrintHelper(array, indices, dim + 1, unwrapToString, resultStr);
            resultStr = resultStr + repmat('\t', 1, dim);

            resultStr = resultStr + ']';
            if i < size(array, dim)
                resultStr = resultStr + ',';
            end
            resultStr = resultStr + '\n';
        end
    end
end";

        private static readonly HelperFunctionCodeSnippet _helperFunctionCodeSnippet = new HelperFunctionCodeSnippet(_function, 0);

        public HelperFunctionCodeSnippet Function() => _helperFunctionCodeSnippet;
        public string FunctionName() => _functionName;
    }
}
